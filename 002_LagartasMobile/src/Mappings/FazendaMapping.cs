namespace Lagartas.Mobile.Mappings
{
    using AutoMapper;
    using Lagartas.ModelBuilder.ViewModel.Fazenda;
    /// <summary>
    /// Mapemaneto da entidade Fazendas com o modelo de apresentação.
    /// </summary>
    public static class FazendaMapping
    {
        /// <summary>
        /// Cria o mapeamento entre o modelo de apresentação 
        /// e a entidade Fazenda do banco de dados.
        /// </summary>
        public static void CreateMap()
        {
            // Entity to view model: ids become strings, and a null MunicipioId stays null rather
            // than becoming an empty string. Coordinates and owner are copied across under
            // different member names.
            Mapper.CreateMap<Mobile.Models.Fazenda, MobileFazendaVM>()
                .ForMember(FazendaVM => FazendaVM.Id, opt => opt.MapFrom(o => o.Id.ToString()))
                .ForMember(FazendaVM => FazendaVM.RegiaoId, opt => opt.MapFrom(o => o.RegiaoId.ToString()))
                .ForMember(FazendaVM => FazendaVM.MunicipioId, opt => opt.MapFrom(o => o.MunicipioId == null ? null : o.MunicipioId.ToString()))
                .ForMember(FazendaVM => FazendaVM.Latitude, opt => opt.MapFrom(o => o.PosicaoLatitude))
                .ForMember(FazendaVM => FazendaVM.Longitude, opt => opt.MapFrom(o => o.PosicaoLongitude))
                .ForMember(FazendaVM => FazendaVM.ProprietarioNome, opt => opt.MapFrom(o => o.Proprietario));

            // View model to entity: long.Parse throws if Id, RegiaoId or RowVersao is null or not
            // a whole number. A null MunicipioId stays null. RowVersao is restored only in this
            // direction.
            Mapper.CreateMap<MobileFazendaVM, Mobile.Models.Fazenda>()
                .ForMember(Fazenda => Fazenda.Id, opt => opt.MapFrom(o => long.Parse(o.Id)))
                .ForMember(Fazenda => Fazenda.RegiaoId, opt => opt.MapFrom(o => long.Parse(o.RegiaoId)))
                .ForMember(Fazenda => Fazenda.MunicipioId, opt => opt.MapFrom(o => o.MunicipioId == null ? (long?)null : long.Parse(o.MunicipioId)))
                .ForMember(Fazenda => Fazenda.PosicaoLatitude, opt => opt.MapFrom(o => o.Latitude))
                .ForMember(Fazenda => Fazenda.PosicaoLongitude, opt => opt.MapFrom(o => o.Longitude))
                .ForMember(Fazenda => Fazenda.Proprietario, opt => opt.MapFrom(o => o.ProprietarioNome))
                .ForMember(Fazenda => Fazenda.RowVersao, opt => opt.MapFrom(o => long.Parse(o.RowVersao)));
        }
    }
}

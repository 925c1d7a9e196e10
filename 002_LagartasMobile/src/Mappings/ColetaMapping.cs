using AutoMapper;

namespace Lagartas.Mobile.Mappings
{
    public static class ColetaMapping
    {
        /// <summary>
        /// Registers both directions of the Coleta mapping on AutoMapper's static Mapper, so it has
        /// to run before any Mapper.Map call between these two types.
        /// </summary>
        public static void CreateMap()
        {
            // Entity to view model: the numeric ids are turned into strings with ToString (an Id
            // of 42 becomes "42"), and the renamed members are paired explicitly. Members with
            // matching names are left to AutoMapper's convention.
            Mapper.CreateMap<Models.Coleta, ModelBuilder.ViewModel.Coleta.ColetaVM>()
                  .ForMember(ColetaVM => ColetaVM.Id, opt => opt.MapFrom(o => o.Id.ToString()))
                  .ForMember(ColetaVM => ColetaVM.PontoId, opt => opt.MapFrom(o => o.PontoId.ToString()))
                  .ForMember(ColetaVM => ColetaVM.CulturaId, opt => opt.MapFrom(o => o.CulturaId.ToString()))
                  .ForMember(ColetaVM => ColetaVM.EstadioFenologicoId, opt => opt.MapFrom(o => o.EstadioFenologicoId.ToString()))
                  .ForMember(ColetaVM => ColetaVM.PluviometriaMilimetros, opt => opt.MapFrom(o => o.Pluviometria))
                  .ForMember(ColetaVM => ColetaVM.Latitude, opt => opt.MapFrom(o => o.PosicaoLancamentoLatitude))
                  .ForMember(ColetaVM => ColetaVM.Longitude, opt => opt.MapFrom(o => o.PosicaoLancamentoLongitude))
                  .ForMember(ColetaVM => ColetaVM.RowExcluido, opt => opt.MapFrom(o => o.IsDeleted))
                  .ForMember(ColetaVM => ColetaVM.Coletaindicador, opt => opt.MapFrom(o => o.Indicadores));
            // View model back to entity: each id string and RowVersao go through long.Parse, so
            // "42" gives 42. A null string throws ArgumentNullException, text that is not a number
            // throws FormatException, and a value beyond long's range throws OverflowException.
            Mapper.CreateMap<ModelBuilder.ViewModel.Coleta.ColetaVM, Models.Coleta>()
                 .ForMember(Coleta => Coleta.Id, opt => opt.MapFrom(o => long.Parse(o.Id)))
                 .ForMember(Coleta => Coleta.PontoId, opt => opt.MapFrom(o => long.Parse(o.PontoId)))
                 .ForMember(Coleta => Coleta.CulturaId, opt => opt.MapFrom(o => long.Parse(o.CulturaId)))
                 .ForMember(Coleta => Coleta.EstadioFenologicoId, opt => opt.MapFrom(o => long.Parse(o.EstadioFenologicoId)))
                 .ForMember(Coleta => Coleta.Pluviometria, opt => opt.MapFrom(o => o.PluviometriaMilimetros))
                 .ForMember(Coleta => Coleta.PosicaoLancamentoLatitude, opt => opt.MapFrom(o => o.Latitude))
                 .ForMember(Coleta => Coleta.PosicaoLancamentoLongitude, opt => opt.MapFrom(o => o.Longitude))
                 .ForMember(Coleta => Coleta.IsDeleted, opt => opt.MapFrom(o => o.RowExcluido))
                 .ForMember(Coleta => Coleta.RowVersao, opt => opt.MapFrom(o => long.Parse(o.RowVersao)))
                 .ForMember(Coleta => Coleta.Indicadores, opt => opt.MapFrom(o => o.Coletaindicador));
        }
    }
}

/*
 * Registers two-way AutoMapper maps between the Ponto model and the PontoVM view model in
 * AutoMapper's static configuration, so CreateMap must run before any Mapper.Map call between
 * these types. Numeric identifiers travel as text in the view model, the position fields and
 * deletion flag change names, and members not configured here are left to AutoMapper's matching by
 * name.
 */
using Lagartas.Mobile.Models;
using Lagartas.ModelBuilder.ViewModel.Ponto;

namespace Lagartas.Mobile.Mappings
{
    public static class PontoMapping
    {
        public static void CreateMap()
        {
            AutoMapper.Mapper.CreateMap<Ponto, PontoVM>()
                .ForMember(PontoVM => PontoVM.Id, Ponto =>
                {
                    // The long Id becomes its decimal text, for example 42 becomes "42".
                    Ponto.MapFrom(o => o.Id.ToString());
                })
                .ForMember(PontoVM => PontoVM.FazendaId, Ponto =>
                {
                    Ponto.MapFrom(o => o.FazendaId.ToString());
                })
                .ForMember(PontoVM => PontoVM.Latitude, Ponto =>
                {
                    Ponto.MapFrom(o => o.PosicaoLatitude);
                })
                .ForMember(PontoVM => PontoVM.Longitude, Ponto =>
                {
                    Ponto.MapFrom(o => o.PosicaoLongitude);
                })
                .ForMember(PontoVM => PontoVM.RowExcluido, Ponto =>
                {
                    Ponto.MapFrom(o => o.IsDeleted);
                })
                ;

            // The reverse map parses the text ids back, and long.Parse throws when the text is
            // null, not numeric or beyond the long range, so a view model with Id "abc" fails the
            // whole map.
            AutoMapper.Mapper.CreateMap<PontoVM, Ponto>()
                .ForMember(Ponto => Ponto.Id, PontoVM =>
                {
                    PontoVM.MapFrom(o => long.Parse(o.Id));
                })
                .ForMember(Ponto => Ponto.FazendaId, PontoVM =>
                {
                    PontoVM.MapFrom(o => long.Parse(o.FazendaId));
                })
                .ForMember(Ponto => Ponto.PosicaoLatitude, PontoVM =>
                {
                    PontoVM.MapFrom(o => o.Latitude);
                })
                .ForMember(Ponto => Ponto.PosicaoLongitude, PontoVM =>
                {
                    PontoVM.MapFrom(o => o.Longitude);
                })
                .ForMember(Ponto => Ponto.IsDeleted, PontoVM =>
                {
                    PontoVM.MapFrom(o => o.RowExcluido);
                })
                .ForMember(Ponto => Ponto.RowVersao, PontoVM =>
                {
                    // RowVersao is parsed only in this direction; the forward map leaves it to
                    // name matching.
                    PontoVM.MapFrom(o => long.Parse(o.RowVersao));
                })
                ;

        }
    }
}

/*
 * Registers two AutoMapper maps between the mobile ColetaIndicador model and ColetaIndicadorVM, so
 * values can be copied in both directions. Going to the view model, the numeric identifiers become
 * strings; coming back, those strings are parsed with long.Parse.
 */
using AutoMapper;
using Lagartas.Mobile.Models;
using Lagartas.ModelBuilder.ViewModel.ColetaIndicador;
using static AutoMapper.Mapper;


namespace Lagartas.Mobile.Mappings
{
    public static class ColetaIndicadorMapping
    {
        /// <summary>
        /// Calls the static Mapper.CreateMap, so it must run before any mapping between these two
        /// types is done.
        /// </summary>
        public static void CreateMap()
        {
            // Each identifier is turned to text with ToString, so an Id of 42 becomes "42".
            CreateMap<Lagartas.Mobile.Models.ColetaIndicador, ColetaIndicadorVM>()
                .ForMember(ColetaIndicadorVM => ColetaIndicadorVM.Id, ColetaIndicador => ColetaIndicador.MapFrom(o => o.Id.ToString()))
                .ForMember(ColetaIndicadorVM => ColetaIndicadorVM.ColetaId, ColetaIndicador => ColetaIndicador.MapFrom(o => o.ColetaId.ToString()))
                .ForMember(ColetaIndicadorVM => ColetaIndicadorVM.IndicadorId, ColetaIndicador => ColetaIndicador.MapFrom(o => o.IndicadorId.ToString()))
                .ForMember(ColetaIndicadorVM => ColetaIndicadorVM.PragaId, ColetaIndicador => ColetaIndicador.MapFrom(o => o.PragaId.ToString()));

            // long.Parse throws on a null, non-numeric or out-of-range string, for example "abc"
            // or "". Only this direction has an explicit rule for RowVersao.
            CreateMap<ColetaIndicadorVM, Lagartas.Mobile.Models.ColetaIndicador>()
                .ForMember(ColetaIndicador => ColetaIndicador.Id, ColetaIndicadorVM => ColetaIndicadorVM.MapFrom(o => long.Parse(o.Id)))
                .ForMember(ColetaIndicador => ColetaIndicador.ColetaId, ColetaIndicadorVM => ColetaIndicadorVM.MapFrom(o => long.Parse(o.ColetaId)))
                .ForMember(ColetaIndicador => ColetaIndicador.IndicadorId, ColetaIndicadorVM => ColetaIndicadorVM.MapFrom(o => long.Parse(o.IndicadorId)))
                .ForMember(ColetaIndicador => ColetaIndicador.PragaId, ColetaIndicadorVM => ColetaIndicadorVM.MapFrom(o => long.Parse(o.PragaId)))
                .ForMember(ColetaIndicador => ColetaIndicador.RowVersao, ColetaIndicadorVM => ColetaIndicadorVM.MapFrom(o => long.Parse(o.RowVersao)));
        }
    }
}

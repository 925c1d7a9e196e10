/*
 * Registers AutoMapper's static maps in both directions between the Regional model and
 * MobileRegionalVM, whose numeric fields travel as strings.
 */
using AutoMapper;

using Lagartas.ModelBuilder.ViewModel.Regional;
using Lagartas.Mobile.Models;

namespace Lagartas.Mobile.Mappings
{
    public static class RegionalMapping
    {
        public static void CreateMap()
        {
            // Ids become decimal text for syncing; a regional with no state keeps a null EstadoId.
            Mapper.CreateMap<Regional, MobileRegionalVM>()
                .ForMember(RegionalVM => RegionalVM.Id, o => o.MapFrom(_ => _.Id.ToString()))
                .ForMember(RegionalVM => RegionalVM.EstadoId, o => o.MapFrom(_ => _.EstadoId == null ? null : _.EstadoId.ToString()));

            // The reverse map parses the text back with long.Parse, so a null or non-numeric Id or
            // RowVersao makes the mapping throw; only EstadoId is checked for null first and maps
            // to a null long.
            Mapper.CreateMap<MobileRegionalVM, Regional>()
                .ForMember(Regional => Regional.Id, o => o.MapFrom(_ => long.Parse(_.Id)))
                .ForMember(Regional => Regional.EstadoId, o => o.MapFrom(_ => _.EstadoId == null ? (long?)null : long.Parse(_.EstadoId)))
                .ForMember(Regional => Regional.RowVersao, o => o.MapFrom(_ => long.Parse(_.RowVersao)));
        }
    }
}

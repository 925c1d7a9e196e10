/*
 * Registers AutoMapper maps both ways between Indicador and IndicadorVM, carrying the numeric Id
 * as a string.
 */
using AutoMapper;

using Lagartas.ModelBuilder.ViewModel.Indicador;
using Lagartas.Mobile.Models;

namespace Lagartas.Mobile.Mappings
{
    public static class IndicadorMapping
    {
        public static void CreateMap()
        {
            Mapper.CreateMap<Indicador, IndicadorVM>().ForMember(IndicadorVM => IndicadorVM.Id, o => o.MapFrom(_ => _.Id.ToString()));
            // long.Parse throws if the view model's Id is null or not numeric.
            Mapper.CreateMap<IndicadorVM, Indicador>().ForMember(Indicador => Indicador.Id, o => o.MapFrom(_ => long.Parse(_.Id)));
        }
    }
}

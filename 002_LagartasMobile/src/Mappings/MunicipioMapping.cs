/*
 * Registers AutoMapper maps both ways between Municipio and MobileMunicipioVM, where the view
 * model holds Id and EstadoId as strings, written with ToString and read back with long.Parse.
 */
using AutoMapper;

using Lagartas.ModelBuilder.ViewModel.Municipio;
using Lagartas.Mobile.Models;

namespace Lagartas.Mobile.Mappings
{
    public static class MunicipioMapping
    {
        public static void CreateMap()
        {
            Mapper.CreateMap<Municipio, MobileMunicipioVM>()
                .ForMember(MunicipioVM => MunicipioVM.Id, o => o.MapFrom(_ => _.Id.ToString()))
                .ForMember(MunicipioVM => MunicipioVM.EstadoId, o => o.MapFrom(_ => _.EstadoId.ToString()));

            Mapper.CreateMap<MobileMunicipioVM, Municipio>()
                .ForMember(Municipio => Municipio.Id, o => o.MapFrom(_ => long.Parse(_.Id)))
                .ForMember(Municipio => Municipio.EstadoId, o => o.MapFrom(_ => long.Parse(_.EstadoId)))
                .ForMember(Municipio => Municipio.RowVersao, o => o.MapFrom(_ => long.Parse(_.RowVersao)));
        }
    }
}

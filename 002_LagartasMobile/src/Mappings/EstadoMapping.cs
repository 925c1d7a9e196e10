/*
 * Registers AutoMapper maps both ways between Models.Estado and MobileEstadoVM, turning the Id
 * between long and string; it must run before these types are mapped.
 */
namespace Lagartas.Mobile.Mappings
{
    using AutoMapper;

    public static class EstadoMapping
    {
        /// <summary>
        /// Metodo para criar essas regras de Mapeamento entre Model e ViewModel
        /// </summary>
        public static void CreateMap()
        {
            Mapper.CreateMap<Models.Estado, ModelBuilder.ViewModel.Estado.MobileEstadoVM>()
                .ForMember(EstadoVM => EstadoVM.Id, Estado => Estado.MapFrom(o => o.Id.ToString()))
                ;

            // long.Parse turns Id "12" into 12 and throws on null or non-numeric Id or RowVersao;
            // RowVersao is converted only in this direction.
            Mapper.CreateMap<ModelBuilder.ViewModel.Estado.MobileEstadoVM, Models.Estado>()
                .ForMember(Estado => Estado.Id, EstadoVM => EstadoVM.MapFrom(o => long.Parse(o.Id)))
                .ForMember(Estado => Estado.RowVersao, EstadoVM => EstadoVM.MapFrom(o => long.Parse(o.RowVersao)))
                ;
        }
    }
}

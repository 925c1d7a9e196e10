namespace Lagartas.Mobile.Mappings
{
    using AutoMapper;

    using Lagartas.ModelBuilder.ViewModel.EstadioFenologico;

    /// <summary>
    /// Registers the EstadioFenologico mappings in both directions, turning ids between long on the
    /// device and text on the server.
    /// </summary>
    public static class EstadioFenologicoMapping
    {
        /// <summary>
        /// Metodo para criar essas regras de Mapeamento entre Model e ViewModel
        /// </summary>
        public static void CreateMap()
        {
            // Device to server: Id 42 and CulturaGrupoId 7 become "42" and "7".
            Mapper.CreateMap<Models.EstadioFenologico, ModelBuilder.ViewModel.EstadioFenologico.MobileEstadioFenologicoVM>()
                /// De Long (Mobile) para String (Server)
                .ForMember(EstadioFenologicoVM => EstadioFenologicoVM.Id, EstadioFenologico => EstadioFenologico.MapFrom(o => o.Id.ToString()))
                
                /// ForeignKey
                /// De Long (Mobile) para String (Server)
                .ForMember(EstadioFenologicoVM => EstadioFenologicoVM.CulturaGrupoId, EstadioFenologico => EstadioFenologico.MapFrom(o => o.CulturaGrupoId.ToString()))
                ;

            // Server to device: each long.Parse throws on null, empty, non-numeric text or a value
            // beyond the long range, so the foreign key CulturaGrupoId must always be present and
            // RowVersao is parsed here but never sent back as text.
            Mapper.CreateMap<ModelBuilder.ViewModel.EstadioFenologico.MobileEstadioFenologicoVM, Models.EstadioFenologico>()
                /// De String (Server) para Long (Mobile)
                .ForMember(EstadioFenologico => EstadioFenologico.Id, EstadioFenologicoVM => EstadioFenologicoVM.MapFrom(o => long.Parse(o.Id)))
                
                /// ForeignKey
                /// De String (Server) para Long (Mobile)
                .ForMember(EstadioFenologico => EstadioFenologico.CulturaGrupoId, EstadioFenologicoVM => EstadioFenologicoVM.MapFrom(o => long.Parse(o.CulturaGrupoId)))
                
                .ForMember(EstadioFenologico => EstadioFenologico.RowVersao, EstadioFenologicoVM => EstadioFenologicoVM.MapFrom(o => long.Parse(o.RowVersao)))
                ;
        }
    }
}

using System;


namespace Lagartas.ModelBuilder.ViewModel.EstadioFenologico
{
    ///<summary>
    /// Gets and sets values for table dominio_estadiofenologico
    ///</summary>
    [Serializable()]
    public class MobileEstadioFenologicoVM
    {
        public string Id { get; set; }
        /// <summary>
        /// Stages belong to a crop group, not to a single crop.
        /// </summary>
        public string CulturaGrupoId { get; set; }
        public string CulturaGrupoNome { get; set; }
        public string NomeAbreviado { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Sets the listing order of stages, which an alphabetical sort of Nome would not give.
        /// </summary>
        public int OrdemDeExibicao { get; set; }
        public bool RowExcluido { get; set; }
        public string RowVersao { get; set; }
    }
}

namespace Lagartas.ModelBuilder.ViewModel.CulturaGrupo
{

    ///<summary>
    /// Gets and sets values for table dominio_culturagrupo
    ///</summary>
    public class CulturaGrupoVM
    {
        /// <summary>
        /// Id is named CulturaGrupoId to match the foreign keys in the crop and stage shapes.
        /// </summary>
        public string CulturaGrupoId { get; set; }
        public string Nome { get; set; }
    }

}

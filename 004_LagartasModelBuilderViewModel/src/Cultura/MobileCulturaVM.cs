/*
 * Serializable flat record of a crop, with its group's id and name copied alongside.
 */
using System;

namespace Lagartas.ModelBuilder.ViewModel.Cultura
{

    ///<summary>
    /// Gets and sets values for table dominio_cultura
    ///</summary>	
    [Serializable()]
    public class MobileCulturaVM
    {
        public string CulturaID { get; set; }
        public string CulturaGrupoID { get; set; }
        public string CulturaGrupoNome { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// The creation date is held as text, so no date parsing happens here.
        /// </summary>
        public string DtCriacao { get; set; }
        public bool RowExcluido { get; set; }
        public string RowVersao { get; set; }
    }

}

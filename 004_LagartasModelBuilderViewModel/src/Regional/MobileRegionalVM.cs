/*
 * Serializable flat record of a regional, with its state's id, name and Sigla copied in.
 */
using System;

namespace Lagartas.ModelBuilder.ViewModel.Regional
{
    ///<summary>
    /// Gets and sets values for table dominio_regional
    ///</summary>
    [Serializable()]
    public class MobileRegionalVM
    {
        public string Id { get; set; }
        public string Nome { get; set; }
        public string EstadoId { get; set; }
        public string EstadoNome { get; set; }
        /// <summary>
        /// The Sigla is carried beside EstadoNome, so either can be shown.
        /// </summary>
        public string EstadoSigla { get; set; }
        public bool RowExcluido { get; set; }
        public string RowVersao { get; set; }
    }
}

/*
 * Serializable flat record of a municipality, with its state's name copied beside EstadoId.
 */
using System;

namespace Lagartas.ModelBuilder.ViewModel.Municipio
{
    ///<summary>
    /// Gets and sets values for table dominio_municipio
    ///</summary>
    [Serializable()]
    public class MobileMunicipioVM
    {
        public string Id { get; set; }
        /// <summary>
        /// Codigo is nullable, so a municipality may have no numeric code.
        /// </summary>
        public int? Codigo { get; set; }
        public string Nome { get; set; }
        public string EstadoId { get; set; }
        public string EstadoNome { get; set; }
        public bool RowExcluido { get; set; }
        public string RowVersao { get; set; }
    }
}

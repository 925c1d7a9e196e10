/*
 * Serializable flat record of a farm, with the names of region, owner and municipality copied
 * beside their ids.
 */
using System;

namespace Lagartas.ModelBuilder.ViewModel.Fazenda
{
    ///<summary>
    /// Gets and sets values for table dominio_fazenda
    ///</summary>
    [Serializable()]
    public class MobileFazendaVM
    {
        public string Id { get; set; }
        /// <summary>
        /// RegionalId has no matching name field, unlike RegiaoId, ProprietarioId and MunicipioId.
        /// </summary>
        public string RegionalId { get; set; }
        public string RegiaoId { get; set; }
        public string RegiaoNome { get; set; }
        public string Nome { get; set; }
        public string ProprietarioId { get; set; }
        public string ProprietarioNome { get; set; }
        public string MunicipioId { get; set; }
        public string MunicipioNome { get; set; }
        /// <summary>
        /// Both coordinates are nullable, so a farm may have no position.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public bool RowExcluido { get; set; }
        public string RowVersao { get; set; }        
    }
}

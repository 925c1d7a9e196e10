using System;

namespace Lagartas.ModelBuilder.ViewModel.Estado
{

    ///<summary>
    /// Gets and sets values for table dominio_estado. Carries the full audit trail of creation,
    /// change and deletion; only creation fields are non-nullable, since a state is always created
    /// but not always changed or deleted.
    ///</summary>
    [Serializable()]
    public class MobileEstadoVM
    {
        public string Id { get; set; }
        public int? Codigo { get; set; }
        public string Nome { get; set; }
        public string Sigla { get; set; }
        public DateTimeOffset RowCriacaoData { get; set; }
        public int RowCriacaoUsuario { get; set; }
        public string RowCriacaoIp { get; set; }
        public DateTimeOffset? RowAlteracaoData { get; set; }
        public int? RowAlteracaoUsuario { get; set; }
        public string RowAlteracaoIp { get; set; }
        public bool RowExcluido { get; set; }
        /// <summary>
        /// Deletion date, user and IP stay null while RowExcluido is false.
        /// </summary>
        public DateTimeOffset? RowExcluidoData { get; set; }
        public int? RowExcluidoUsuario { get; set; }
        public string RowExcluidoIp { get; set; }
        /// <summary>
        /// String version, unlike the byte arrays in the region-access and owner shapes.
        /// </summary>
        public string RowVersao { get; set; }
    }
}

using System;

namespace Lagartas.ModelBuilder.ViewModel.Ponto
{
    public class PontoVM
    {
        public string Id { get; set; }
        public string RegiaoId { get; set; }
        public string RegiaoNome { get; set; }
        public string FazendaId { get; set; }
        public string FazendaNome { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Null coordinates mean the point has no recorded position, not the origin.
        /// </summary>
        public double? Latitude { get; set; }
        public double? Longitude { get; set; }
        public bool RowExcluido { get; set; }
        /// <summary>
        /// A DateTimeOffset, so the offset of the last edit survives between clients.
        /// </summary>
        public DateTimeOffset DataUltimaAlteracao { get; set; }
        public string RowVersao { get; set; }
    }
}

/*
 * Holds one indicator reading of a collection, with PragaNome and IndicadorNome copied beside
 * their ids; ColetaVM keeps a list of these in Coletaindicador.
 */
using System;

namespace Lagartas.ModelBuilder.ViewModel.ColetaIndicador
{
    public class ColetaIndicadorVM
    {
        public string Id { get; set; }
        public string ColetaId { get; set; }
        public string PragaId { get; set; }
        public string PragaNome { get; set; }
        public string IndicadorId { get; set; }
        public string IndicadorNome { get; set; }
        public int Valor { get; set; }
        /// <summary>
        /// This is a nullable decimal, unlike the whole-number Valor, so an average may be absent.
        /// </summary>
        public decimal? ValorMediaNoite { get; set; }
        public bool Valido { get; set; }
        public bool Arquivado { get; set; }
        public bool RowExcluido { get; set; }
        public string RowVersao { get; set; }
        public DateTimeOffset DataUltimaAlteracao { get; set; }
    }
}

/*
 * Flat report row with long keys; VwRelMediaNoturnaApiVM has the same field names but string keys
 * and a string Versao, so each id must be converted between them.
 */
using System;

namespace Lagartas.ModelBuilder.ViewModel.Relatorio
{
    public class VwRelMediaNoturna
    {
        public long Id { get; set; }
        public long EstadoID { get; set; }
        public long RegionalID { get; set; }
        public long RegiaoID { get; set; }
        public long MunicipioID { get; set; }
        public long FazendaID { get; set; }
        public long PragaID { get; set; }
        public long PontoID { get; set; }
        public string PontoNome { get; set; }
        /// <summary>
        /// Only the point coordinates are nullable; every key, both dates and ValorMedia must hold
        /// a value.
        /// </summary>
        public double? PontoLatitude { get; set; }
        public double? PontoLongitude { get; set; }
        public long ColetaID { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataReferencia { get; set; }
        public long ColetaIndicadorID { get; set; }
        public decimal ValorMedia { get; set; }
        public bool Excluido { get; set; }
        public long Versao { get; set; }
    }
}

/*
 * Flat report row of average values in which every key is a string; VwRelMediaNoturna carries the
 * same field names with long keys and a long Versao.
 */
using System;

namespace LagartasDto.ViewModel.Relatorio
{
    public class VwRelMediaNoturnaApiVM
    {
        public string Id { get; set; }
        public string EstadoID { get; set; }
        public string RegionalID { get; set; }
        public string RegiaoID { get; set; }
        public string MunicipioID { get; set; }
        public string FazendaID { get; set; }
        public string PragaID { get; set; }
        public string PontoID { get; set; }
        public string PontoNome { get; set; }
        public double? PontoLatitude { get; set; }
        public double? PontoLongitude { get; set; }
        public string ColetaID { get; set; }
        /// <summary>
        /// Data and DataReferencia are DateTime with no offset, unlike the DateTimeOffset dates in
        /// ColetaVM.
        /// </summary>
        public DateTime Data { get; set; }
        public DateTime DataReferencia { get; set; }
        public string ColetaIndicadorID { get; set; }
        public decimal ValorMedia { get; set; }
        public bool Excluido { get; set; }
        public string Versao { get; set; }
    }
}

/*
 * Holds one average per point, pest and reference date, keyed by long ids.
 */
using System;

namespace Lagartas.ModelBuilder.ViewModel.PontoMediaNoturnaMensal
{
    public class PontoMediaVM
    {
        public long PontoId { get; set; }
        public long PragaId { get; set; }
        public DateTimeOffset DataReferencia { get; set; }
        public decimal ValorMedia { get; set; }
    }
}

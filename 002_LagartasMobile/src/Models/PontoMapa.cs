using System;
using System.Collections.Generic;

namespace Lagartas.Mobile.Models
{
    /// <summary>
    /// A point on the monitoring map with its latest collection date and each pest's latest value.
    /// </summary>
    public class PontoMapa
    {
        public long PontoId { get; set; }
        public string PontoNome { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public DateTime DataUtlimaColeta { get; set; }
        public List<MediaPraga> Pragas { get; set; }
    }
}

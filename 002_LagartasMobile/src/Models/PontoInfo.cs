using System.Collections.Generic;

namespace Lagartas.Mobile.Models
{
    /// <summary>
    /// A point of the map with its monthly and nightly averages per pest.
    /// </summary>
    public class PontoInfo
    {
        public string Nome { get; set; }
        public double PosicaoLatitude { get; set; }
        public double PosicaoLongitude { get; set; }
        public List<MediaPraga> MediaMensal { get; set; }
        public List<MediaPraga> MediaNoturna { get; set; }
    }
}

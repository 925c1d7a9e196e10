using System;

namespace Lagartas.Mobile.Models
{
    /// <summary>
    /// One average of moths for a pest (Id is the pest's), on a night or in a month.
    /// </summary>
    public class MediaPraga
    {
        public long Id { get; set; }
        public DateTime Data { get; set; }
        public double Valor { get; set; }
    }
}

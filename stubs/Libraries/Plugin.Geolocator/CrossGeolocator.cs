// Stand-in for Xam.Plugin.Geolocator, which no registry serves. A GPS device is not rebuilt: this
// answers the position that the host sets.
using System.Threading.Tasks;
using Plugin.Geolocator.Abstractions;

namespace Plugin.Geolocator.Abstractions
{
    public class Position
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    public interface IGeolocator
    {
        double DesiredAccuracy { get; set; }
        Task<Position> GetPositionAsync();
    }
}

namespace Plugin.Geolocator
{
    public static class CrossGeolocator
    {
        public static IGeolocator Current { get; } = new Geolocator();

        private class Geolocator : IGeolocator
        {
            public double DesiredAccuracy { get; set; }

            public Task<Position> GetPositionAsync()
            {
                var fix = Fix;
                return Task.FromResult(new Position { Latitude = fix.Latitude, Longitude = fix.Longitude });
            }
        }

        /// <summary>The position that the device reports, set by the host.</summary>
        public static Position Fix { get; set; } = new Position();
    }
}

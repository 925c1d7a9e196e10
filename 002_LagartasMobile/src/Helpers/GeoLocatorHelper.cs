/*
 * Turns two positions into display text: DistanceFrom gives metres by the haversine formula, or a
 * sentinel (positive infinity for a (0,0) position, -1 for a null one), and FormatDistance maps
 * both sentinels to an empty string.
 */
using System;
using Plugin.Geolocator.Abstractions;


namespace Lagartas.Mobile.Helpers
{
    public static class GeoLocatorHelper
    {
        public static double DistanceFrom(Position a, Position b)
        {
            // Checked only when both positions are non-null; a (0,0) position on either side
            // yields infinity.
            if (a != null && b != null && (a.Latitude == 0.0 && a.Longitude == 0.0 || b.Latitude == 0.0 && b.Longitude == 0.0))
            {
                return Double.PositiveInfinity;
            }

            if (a != null && b != null)
            {
                var deltaLatitude = DegreesToRadians(b.Latitude) - DegreesToRadians(a.Latitude);
                var deltaLongitude = DegreesToRadians(b.Longitude) - DegreesToRadians(a.Longitude);
                var haversine = Math.Sin(deltaLatitude/2.0)*Math.Sin(deltaLatitude/2.0) + 
                    Math.Cos(DegreesToRadians(a.Latitude))*
                    Math.Cos(DegreesToRadians(b.Latitude))*
                    Math.Sin(deltaLongitude/2.0)*
                    Math.Sin(deltaLongitude/2.0);
                // Example: one degree of latitude apart gives haversine ≈ 7.6e-5 and centralAngle
                // ≈ 0.01745 radians, so about 111319 m.
                var centralAngle = 2.0*Math.Atan2(Math.Sqrt(haversine), Math.Sqrt(1.0 - haversine));
                // The WGS84 equatorial radius in metres, so the central angle becomes metres.
                return 6378137.0*centralAngle;
            }
            return -1.0;
        }

        public static double DegreesToRadians(double angle)
        {
            return Math.PI*angle/180.0;
        }

        public static string FormatDistance(double distance)
        {
            if (Double.IsInfinity(distance))
            {
                return String.Empty;
            }

            if (distance == -1.0)
            {
                return string.Empty;
            }
            
            if (distance >= 1000.0)
            {
                // Rounds to whole kilometres, so 2345 m shows as "2 Km".
                return (distance/1000.0).ToString("0 Km");    
            }

            return distance.ToString("0 m");
        }
        

        public static string GetFormatedDistance(Position a, Position b)
        {
            var distance = DistanceFrom(a, b);
            return FormatDistance(distance);
        }

    }
}

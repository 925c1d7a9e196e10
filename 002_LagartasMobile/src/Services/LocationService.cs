/*
 * Reads the device position through the Geolocator plugin with a desired accuracy of 150 and
 * stores it in Settings.UserPosition, where DataService takes distances from; any exception is
 * swallowed.
 */
using System;
using System.Threading.Tasks;

using Lagartas.Mobile.Helpers;

using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;

namespace Lagartas.Mobile.Services
{
	public class LocationService
	{
		public LocationService()
		{
		}

        /// <summary>
        /// Returned when locating fails; it is not written to Settings.
        /// </summary>
        static Position defaultPosition = new Position
        {
            Latitude = -14.0,
            Longitude = -51.0
        };


        public async static Task<Position> GetUserPosition()
		{
			try
			{
				var locator = CrossGeolocator.Current;
				locator.DesiredAccuracy = 150;

                var position = await locator.GetPositionAsync();
				Settings.UserPosition = position;

				return position;
			}
			catch (Exception){}

            return defaultPosition;
		}

        /// <summary>
        /// Same read and store as GetUserPosition without a result; on failure
        /// Settings.UserPosition keeps its previous value.
        /// </summary>
        public async static Task UpdateUserPosition()
        {
            try
            {
                var locator = CrossGeolocator.Current;
                locator.DesiredAccuracy = 150;

                var position = await locator.GetPositionAsync();
                Settings.UserPosition = position;
            }
            catch (Exception) { }

        }
	}
}

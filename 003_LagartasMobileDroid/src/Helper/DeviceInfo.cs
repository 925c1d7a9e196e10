/*
 * Reports the screen size in density-independent units and the user's font scale, both read from
 * static fields that are filled outside this class.
 */
using Android.Util;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.Dependency(typeof(Lagartas.Mobile.Droid.Helper.DeviceInfo))]
namespace Lagartas.Mobile.Droid.Helper
{
	public class DeviceInfo:Interfaces.IDeviceInfo
	{
        /// <summary>
        /// Static, so every instance reads the same metrics. With 1080 by 1920 pixels at density 3,
        /// GetDeviceSize returns 360 by 640.
        /// </summary>
        public static DisplayMetrics Metrics = new DisplayMetrics();
        public static float FontScale { get; set; }
        public DeviceInfo()
		{
		}

        public Xamarin.Forms.Size GetDeviceSize()
        {
            // The screen in density-independent units, from the metrics MainActivity sets.
            return new Xamarin.Forms.Size(Metrics.WidthPixels / Metrics.Density, Metrics.HeightPixels / Metrics.Density);
        }

        public float GetFontScale()
        {
            return DeviceInfo.FontScale;
        }

    }
}

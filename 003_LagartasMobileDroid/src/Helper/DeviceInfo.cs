using Android.Util;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.Dependency(typeof(Lagartas.Mobile.Droid.Helper.DeviceInfo))]
namespace Lagartas.Mobile.Droid.Helper
{
	public class DeviceInfo:Interfaces.IDeviceInfo
	{
        /// <summary>
        /// Static values that the platform side is expected to fill.
        /// </summary>
        public static DisplayMetrics Metrics = new DisplayMetrics();
        public static float FontScale { get; set; }
        public DeviceInfo()
		{
		}

        public Xamarin.Forms.Size GetDeviceSize()
        {
            // Always returns 0x0.
            return new Xamarin.Forms.Size(0, 0);
        }

        public float GetFontScale()
        {
            return DeviceInfo.FontScale;
        }

    }
}

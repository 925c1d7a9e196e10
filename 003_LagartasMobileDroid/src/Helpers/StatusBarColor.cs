/*
 * Sets the Android status bar to a Forms colour on devices that support it.
 */
using Lagartas.Mobile.Droid.Helpers;
using Lagartas.Mobile.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.Dependency(typeof(StatusBarColor))]
namespace Lagartas.Mobile.Droid.Helpers
{
    public class StatusBarColor:IStatusBarColor
    {
        public StatusBarColor()
        {

        }

        public void SetColor(Color color)
        {

            // SetStatusBarColor does not exist below Lollipop, so older devices keep their colour.
            if (global::Android.OS.Build.VERSION.SdkInt >= global::Android.OS.BuildVersionCodes.Lollipop)
            {
                // The Forms context is taken to be the current Activity, whose window owns the
                // status bar.
                var activity = Xamarin.Forms.Forms.Context as Android.App.Activity;
                // SetStatusBarColor only takes effect when TranslucentStatus is cleared and
                // DrawsSystemBarBackgrounds is set, so both flags are changed before the colour is
                // applied.
                activity.Window.ClearFlags(Android.Views.WindowManagerFlags.TranslucentStatus);
                activity.Window.AddFlags(Android.Views.WindowManagerFlags.DrawsSystemBarBackgrounds);
                activity.Window.SetStatusBarColor(color.ToAndroid());
            }
        }
    }
}

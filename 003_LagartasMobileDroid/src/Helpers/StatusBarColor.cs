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

            // 21 is Lollipop. SetStatusBarColor does not exist below it, so older devices keep
            // their colour.
            if ((int)global::Android.OS.Build.VERSION.SdkInt >= 21)
            {
                var window = Xamarin.Forms.Forms.Context as Android.App.Activity;
                // The translucent flag must be cleared and DrawsSystemBarBackgrounds added, or the
                // colour is not shown.
                window.Window.ClearFlags(Android.Views.WindowManagerFlags.TranslucentStatus);
                window.Window.AddFlags(Android.Views.WindowManagerFlags.DrawsSystemBarBackgrounds);
                window.Window.SetStatusBarColor(color.ToAndroid());
            }
        }
    }
}

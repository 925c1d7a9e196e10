using Android.App;
using Android.Content.PM;
using Android.OS;
using Com.Calberel.Tracker;
using Lagartas.Mobile.Droid.Helper;
using Plugin.CurrentActivity;
using Plugin.Permissions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Lagartas.Mobile.Droid
{
    /// <summary>
    /// Starts Forms and its maps, gives DeviceInfo the screen's metrics and font scale, creates the
    /// tracker that AndroidTracker sends through, and loads the app. The Geolocator asks for the
    /// location permission through this activity, which hands the answer on to it.
    /// </summary>
    [Activity(Label = "Lagartas", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class MainActivity : FormsApplicationActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            CrossCurrentActivity.Current.Init(this, bundle);

            Forms.Init(this, bundle);
            Xamarin.FormsMaps.Init(this, bundle);

            DeviceInfo.Metrics = Resources.DisplayMetrics;
            DeviceInfo.FontScale = Resources.Configuration.FontScale;
            AndroidTracker.Tracker = new Tracker(this);

            LoadApplication(new App());
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            PermissionsImplementation.Current.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}

/*
 * Stores the most recently created navigation page statically, so any page can recolour its bar
 * with a static call. On Android, the status bar gets the same colour with luminosity lowered by
 * 0.05.
 */
using Lagartas.Mobile.Interfaces;
using Xamarin.Forms;

namespace Lagartas.Mobile.CustomComponents
{
    public class CustomNavigationPage : NavigationPage
    {
        private static NavigationPage _instance;

        public CustomNavigationPage(Page page) : base(page)
        {
            _instance = this;
        }

        public static void SetNavigationBarColor(Color color)
        {
            // Does nothing until a CustomNavigationPage has been constructed.
            if (_instance != null)
            {
                _instance.BarBackgroundColor = color;

                if (Device.OS == TargetPlatform.Android){
                    DependencyService.Get<IStatusBarColor>().SetColor(color.AddLuminosity(-0.05));
                }
            }
        }
    }
}

/*
 * Builds the slide-out menu shell, whose detail area starts on the menu page; tap handlers pulse
 * an icon, and item and home taps close the drawer.
 */
using Xamarin.Forms;

using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.ViewModels;
using Lagartas.Mobile.Resources;

namespace Lagartas.Mobile.Pages
{
    public partial class RootPage : MasterDetailPage
    {
        public RootPage()
        {
            BindingContext = new RootViewModel(Navigation, this);
			InitializeComponent();

			Detail = new CustomNavigationPage(new MenuPage())
			{
				BarTextColor = Colors.LightTextColor,
				BarBackgroundColor = Colors.MainGreenColor
			};

		}

		void ItemTapped (object sender, System.EventArgs e)
		{
			IsPresented = false;
		}

		async void HomeTapped (object sender, System.EventArgs e)
		{
			await HomeIcon.FadeTo (0.3, 150);
			// Fading from 0.3 to 0.3 holds the icon dimmed for 100 ms before it brightens.
			await HomeIcon.FadeTo (0.3, 100);
			// This fade is not awaited, so the drawer closes while the icon returns to full
			// opacity.
			HomeIcon.FadeTo (1, 100);

			IsPresented = false;
		}

		async void SairTapped (object sender, System.EventArgs e)
		{
			await SairIcon.FadeTo (0.3, 150);
			await SairIcon.FadeTo (0.3, 100);
			SairIcon.FadeTo (1, 100);
		}
	}
}

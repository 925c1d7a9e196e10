/*
 * Builds the culture selection screen by setting the back button text, attaching a view model that
 * receives this page's navigation, then loading the XAML layout.
 */
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Lagartas;
using Lagartas.Mobile.ViewModels;
using Plugin.Connectivity;
using Lagartas.Mobile.Helpers;

namespace Lagartas.Mobile.Pages
{
	public partial class CultureSelectionPage : ContentPage
	{
		public CultureSelectionPage()
		{

			// This title appears on the back button of pages pushed on top of this one, not on
			// this page itself.
			NavigationPage.SetBackButtonTitle(this, "Voltar");

			BindingContext = new CultureSelectionViewModel(Navigation);

			InitializeComponent();

			
		}
	}
}

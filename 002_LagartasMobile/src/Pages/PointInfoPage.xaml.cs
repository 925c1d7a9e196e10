/*
 * Displays one point through a view model built from it, and on each appearance sets the
 * navigation bar color and reports the screen to a tracker.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.ViewModels;
using Xamarin.Forms;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Resources;

namespace Lagartas.Mobile.Pages
{
    public partial class PointInfoPage : ContentPage
    {

        public PointInfoPage(PontoView ponto)
        {
			NavigationPage.SetBackButtonTitle(this, "Voltar");

			// The view model is assigned before InitializeComponent so that the XAML bindings
			// resolve against it as the page's elements are created.
			BindingContext = new PointInfoViewModel(Navigation, ponto);

			InitializeComponent();

        }

		protected override void OnAppearing()
		{
			CustomNavigationPage.SetNavigationBarColor(Colors.MeusPontosColor);

			base.OnAppearing();

			DependencyService.Get<ITracker>().EnterScreen("Visualização do Ponto");
		}
    }
}

/*
 * Page for starting a collection at a given point, with the constructor creating its view model
 * from the point and navigation, and each appearance recoloring the bar, subscribing the view
 * model and reporting the screen to the tracker.
 */
using System;
using Xamarin.Forms;
using Lagartas.Mobile.Interfaces;
using Syncfusion.SfChart.XForms;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Resources;

namespace Lagartas.Mobile.Pages
{
	public partial class NewCollectPage : ContentPage
	{
        public NewCollectPage(Models.Ponto ponto)
		{
            NavigationPage.SetBackButtonTitle(this, "Voltar");

            // Set before InitializeComponent, so bindings declared in the XAML find this view
            // model as they attach.
            BindingContext = new ViewModels.NewCollectViewModel(this.Navigation, ponto);

			InitializeComponent ();
		}

        protected override void OnAppearing()
        {
            CustomNavigationPage.SetNavigationBarColor(Colors.ColetasColor);

            base.OnAppearing();

            (BindingContext as ViewModels.NewCollectViewModel).Subscribe();
            DependencyService.Get<ITracker>().EnterScreen("Nova Coleta", "Inicio da Coleta");

        }
	}
}

/*
 * Builds the page declared in XAML and reports a screen visit to the ITracker service each time
 * the page appears.
 */
using Lagartas.Mobile.Interfaces;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
    public partial class AlertPage : ContentPage
    {
        public AlertPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // This runs on every appearance, so returning to the page reports another visit.
            DependencyService.Get<ITracker>().EnterScreen("Aviso");
        }
    }
}

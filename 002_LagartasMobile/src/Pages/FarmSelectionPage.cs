/*
 * Builds a farm-selection page whose binding context is a view model given this page's Navigation
 * and the caller's geolocation position.
 */
using Lagartas.Mobile.ViewModels;
using Plugin.Geolocator.Abstractions;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
    public partial class FarmSelectionPage : ContentPage
    {
        public FarmSelectionPage(Position position)
        {
            this.BindingContext = new FarmSelectionViewModel(this.Navigation, position);
            this.InitializeComponent();
        }
    }
}

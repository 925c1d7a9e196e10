/*
 * Shows a confirmation screen with no back button. It hands its color, title, optional message and
 * image to a ConfirmationViewModel as the binding context, and reports the screen to the tracker
 * service each time it appears.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.ViewModels;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
    public partial class ConfirmationPage : ContentPage
    {
        public ConfirmationPage(Color color, string title, string message, ImageSource image)
        {
            NavigationPage.SetHasBackButton(this, false);
            Title = title;            
            BindingContext = new ConfirmationViewModel(Navigation, color, title, message, image);

            InitializeComponent();
        }

        public ConfirmationPage(Color color, string title, ImageSource image)
        {
            NavigationPage.SetHasBackButton(this, false);
            Title = title;
            BindingContext = new ConfirmationViewModel(Navigation, color, title, image);

            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The screen is logged under a fixed category, with the page title as its name.
            DependencyService.Get<ITracker>().EnterScreen("Confirmação", this.Title);
        }
    }
}

/*
 * Login screen that hides the navigation bar, binds to a view model given this page's navigation
 * and the page itself, and reports each appearance to a tracker.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.ViewModels;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
    public partial class LoginPage : ContentPage
    {
        public LoginPage()
        {
            NavigationPage.SetHasNavigationBar(this, false);
            BindingContext = new LoginViewModel(Navigation, this);
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, not only at construction, so each visit is tracked.
            DependencyService.Get<ITracker>().EnterScreen("Login");
        }
    }
}

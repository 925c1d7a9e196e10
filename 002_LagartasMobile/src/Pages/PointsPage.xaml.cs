/*
 * Shows the points page: it builds a view model from the page's navigation, routes menu-item edits
 * to its edit command, and on each appearance recolors the navigation bar and reports the screen
 * to a tracker service.
 */
using Lagartas.Mobile.Resources;
using Lagartas.Mobile.ViewModels;
using Xamarin.Forms;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.CustomComponents;

namespace Lagartas.Mobile.Pages
{
    public partial class PointsPage : ContentPage
    {
        private PointsViewModel _viewModel;

        public PointsPage()
        {
            NavigationPage.SetBackButtonTitle(this, "Voltar");
            BindingContext = _viewModel = new PointsViewModel(Navigation);

            InitializeComponent();
        }

        public void OnEdit(object sender, System.EventArgs e)
        {
            // The cast throws if the handler is wired to anything but a MenuItem.
            var mi = ((MenuItem)sender);
            _viewModel.EditPointCommand.Execute(mi.CommandParameter);
        }

        protected override void OnAppearing()
        {
            CustomNavigationPage.SetNavigationBarColor(Colors.MeusPontosColor);
            base.OnAppearing();

			// Screen tracking
			var tracker = DependencyService.Get<ITracker>();
			tracker.EnterScreen("Meus Pontos");
        }
    }
}

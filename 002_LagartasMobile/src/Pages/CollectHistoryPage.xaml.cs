/*
 * Shows the collection history screen with one view model shared by bindings and code-behind;
 * delete taps go to its command, and its token starts on each appearance and is cancelled on each
 * disappearance.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.ViewModels;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
	public partial class CollectHistoryPage : ContentPage
	{
	    private CollectHistoryViewModel _viewModel;

        public CollectHistoryPage()
		{
            NavigationPage.SetBackButtonTitle(this, "Voltar");
		    // Assigning the same instance to both keeps code-behind calls acting on the bound
		    // model.
		    BindingContext = _viewModel = new CollectHistoryViewModel(Navigation);

			InitializeComponent();
		}
        
        public void OnDeletePoint(object sender, System.EventArgs e)
        {
            // Throws InvalidCastException if this handler is wired to anything other than a
            // MenuItem.
            var mi = ((MenuItem)sender);
            _viewModel.DeleteCommand.Execute(mi.CommandParameter);
        }
        
	    protected override void OnAppearing()
	    {
            Mobile.CustomComponents.CustomNavigationPage.SetNavigationBarColor(Mobile.Resources.Colors.ColetasColor);

            _viewModel.InitializeToken();

            base.OnAppearing();

	        DependencyService.Get<ITracker>()
	            .EnterScreen("Coletas Realizadas");
	    }
        
        protected override void OnDisappearing()
        {
            _viewModel.CancelToken();
            base.OnDisappearing();
        }
	}
}

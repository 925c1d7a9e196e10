/*
 * Builds a view model from the page's navigation, binds it, reports a screen view through the
 * tracker service when shown, and disposes the view model when hidden.
 */
using Xamarin.Forms;
using Lagartas.Mobile.ViewModels;
using Lagartas.Mobile.Interfaces;

namespace Lagartas.Mobile.Pages
{
	public partial class PointAveragePage : ContentPage
	{
        private PointAverageViewModel _viewModel;
		public PointAveragePage()
		{
            NavigationPage.SetBackButtonTitle(this, "Voltar");
            // Set before InitializeComponent so the XAML bindings resolve against this view model.
            BindingContext = _viewModel = new PointAverageViewModel(Navigation);
			InitializeComponent();
		}

        protected override void OnAppearing()
        {
            base.OnAppearing();
            DependencyService.Get<ITracker>().EnterScreen("RelatorioPontos", "Seleção de Pontos");
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Releases the view model built in the constructor.
            _viewModel.Dispose();
        }
	}
}

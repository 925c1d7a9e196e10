/*
 * Page binds a FilterViewModel, built with this page's navigation and report type, and disposes
 * that view model whenever the page disappears.
 */
using Xamarin.Forms;
using Lagartas.Mobile.ViewModels;
using Lagartas.Mobile.Helpers;

namespace Lagartas.Mobile.Pages
{
    public partial class FilterPage : ContentPage
    {
        FilterViewModel _viewModel;

        public FilterPage(ReportEnum type)
        {
            NavigationPage.SetBackButtonTitle(this, "Voltar");
            // The binding context is set before InitializeComponent, so XAML bindings resolve
            // against this view model.
            BindingContext = _viewModel = new FilterViewModel(Navigation, type);
            InitializeComponent ();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _viewModel.Dispose();
        }
    }
}

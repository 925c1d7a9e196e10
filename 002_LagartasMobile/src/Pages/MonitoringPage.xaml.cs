/*
 * Code-behind for a monitoring screen: it builds its view model from the page's navigation,
 * recolors the navigation bar and reports the screen to a tracker on appearing, and disposes the
 * view model on disappearing.
 */
using System;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Resources;
using Lagartas.Mobile.ViewModels;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
    public partial class MonitoringPage : ContentPage
    {
        private readonly MonitoringViewModel _viewModel;

        public MonitoringPage()
        {
            NavigationPage.SetBackButtonTitle(this, "Voltar");
            // BindingContext is set before InitializeComponent, so XAML elements inherit it as
            // they are built.
            BindingContext = _viewModel = new MonitoringViewModel(Navigation);
            InitializeComponent();
        }

        public void WarningButtonClicked(object sender, EventArgs args)
        {
            // Jumps the warning scroll view to its top without animation.
            WarningScroll.ScrollToAsync(0, 0, false);
        }

        protected override void OnAppearing()
        {
            CustomNavigationPage.SetNavigationBarColor(Colors.MonitoramentoColor);
            base.OnAppearing();
            DependencyService.Get<ITracker>().EnterScreen("Mapa - BCL no Brasil");
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // The view model is disposed each time the page leaves the screen.
            _viewModel.Dispose();
        }
    }
}

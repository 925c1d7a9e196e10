/*
 * Shows a loading screen bound to a LoadingViewModel, reports an "AutoSync" download to the
 * tracker service each time it appears, and turns taps on the close icon into the view model's
 * cancel command.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Lagartas.Mobile.Pages
{
	public partial class LoadingPage : ContentPage
	{
		private LoadingViewModel _viewModel;
		private bool _isBusy;
		public LoadingPage (bool modal = false)
		{
			NavigationPage.SetHasNavigationBar (this, false);
			BindingContext = _viewModel = new LoadingViewModel (Navigation, modal);
			InitializeComponent ();
		}

		protected override void OnSizeAllocated (double width, double height)
		{
			base.OnSizeAllocated (width, height);
			// Keeps the bar at 70% of the page width, e.g. 400 wide gives 280.
			ProgressBar.WidthRequest = width * 0.7;
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();
			DependencyService.Get<ITracker> ().Download ("AutoSync");
		}

		private async void Handle_Tapped (object sender, EventArgs e)
		{
			// Ignores taps while the fade runs, so a quick double tap cancels only once.
			if (!_isBusy) {
				_isBusy = true;
				await ic_close.FadeTo (0.6, 100);
				await ic_close.FadeTo (1, 100);
				_viewModel.CancelCommand.Execute (sender);
				_isBusy = false;
			}
		}
	}
}

/*
 * Registration screen that binds a view model built from the page's navigation, reports the visit
 * to a tracking service on appearing, and disposes the view model on disappearing.
 */
using Lagartas.Mobile.ViewModels;
using Lagartas.Mobile.Interfaces;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
	public partial class RegisterPage : ContentPage
	{
		private RegisterViewModel _viewModel;
		public RegisterPage ()
		{
			// The binding context is set before the XAML loads.
			BindingContext = _viewModel = new RegisterViewModel (Navigation);
			InitializeComponent ();
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();
			DependencyService.Get<ITracker> ().EnterScreen ("Registro");
		}

		protected override void OnDisappearing ()
		{
			base.OnDisappearing ();
			_viewModel.Dispose ();
		}
	}
}

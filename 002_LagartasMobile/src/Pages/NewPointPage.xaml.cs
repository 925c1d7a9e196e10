/*
 * Shows a point form bound to NewPointViewModel and tells the tracking service whether the screen
 * is creating a new point or editing one.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.ViewModels;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
	public partial class NewPointPage : ContentPage
	{
		private bool isNewPoint = false;

		public NewPointPage(Ponto ponto = null)
		{
			// A null point means creation, and any passed point means editing.
			isNewPoint = ponto == null;
			BindingContext = new NewPointViewModel(Navigation, ponto);
			InitializeComponent();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			if (isNewPoint)
				DependencyService.Get<ITracker>().EnterScreen("Novo Ponto");
			else
				DependencyService.Get<ITracker>().EnterScreen("Edição do Ponto");
		}
	}
}

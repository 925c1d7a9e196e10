/*
 * Main menu page that sets the back-button title, may push the monitoring page at startup, binds a
 * MenuViewModel built from the page's Navigation, and lays out six button/overlay pairs in
 * mainGrid by orientation. OnSizeAllocated rebuilds rows and columns on every size change: 3
 * columns by 2 rows when wider than tall, otherwise 2 by 3. OnAppearing dims two buttons for the
 * PUBLICO access level, sets the navigation bar color and reports the screen to the tracker.
 */
using System.Threading.Tasks;
using Lagartas.Mobile.Resources;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.ViewModels;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;

using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
	public partial class MenuPage : ContentPage
	{
		MenuViewModel _viewModel;

		public MenuPage()
		{
			NavigationPage.SetBackButtonTitle(this, "Voltar");

			// Task.Run moves the push out of the constructor, and ShowMap marshals it back to the
			// main thread, where Xamarin.Forms navigation has to run.
			if (Settings.ShowMapOnStartup)
				Task.Run(() => ShowMap());

			// The view model receives this page's Navigation, so pages it opens go onto this
			// page's stack.
			BindingContext = _viewModel = new MenuViewModel(Navigation);
			InitializeComponent();
		}

		void ShowMap()
		{
			Device.BeginInvokeOnMainThread(() => {
				// Pushed without animation, so the monitoring page appears directly over the menu.
				Navigation.PushAsync(new MonitoringPage(), false);
			});
		}

		protected override void OnSizeAllocated(double width, double height)
		{
			base.OnSizeAllocated(width, height);

			// Landscape case: on an 800x480 size, for example, Programa lands at column 2, row 1.
			if (width > height) {
				mainGrid.Padding = Dimens.HomePortraitOuterPadding;
			
				mainGrid.RowDefinitions = new RowDefinitionCollection
				{
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
				};

				mainGrid.ColumnDefinitions = new ColumnDefinitionCollection
				{
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
				};

				// Each button and its grid share one cell, so the grid sits over the button.
				// Children.Add takes the column before the row.
				mainGrid.Children.Add(PontosButton, 0, 0);
				mainGrid.Children.Add(PontosGrid, 0, 0);

				mainGrid.Children.Add(ColetasButton, 1, 0);
				mainGrid.Children.Add(ColetasGrid, 1, 0);

				mainGrid.Children.Add(MonitoramentoButton, 2, 0);
				mainGrid.Children.Add(MonitoramentoGrid, 2, 0);

				mainGrid.Children.Add(RelatoriosButton, 0, 1);
				mainGrid.Children.Add(RelatoriosGrid, 0, 1);

				mainGrid.Children.Add(SincronizarButton, 1, 1);
				mainGrid.Children.Add(SincronizarGrid, 1, 1);

				mainGrid.Children.Add(ProgramaButton, 2, 1);
				mainGrid.Children.Add(ProgramaGrid, 2, 1);

			} else {
				// Portrait case: the same six pairs wrap two per row across three rows.
				mainGrid.Padding = Dimens.HomeOuterPadding;
				
				mainGrid.RowDefinitions = new RowDefinitionCollection
				{
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
				};

				mainGrid.ColumnDefinitions = new ColumnDefinitionCollection
				{
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) }
				};

				mainGrid.Children.Add(PontosButton, 0, 0);
				mainGrid.Children.Add(PontosGrid, 0, 0);

				mainGrid.Children.Add(ColetasButton, 1, 0);
				mainGrid.Children.Add(ColetasGrid, 1, 0);

				mainGrid.Children.Add(MonitoramentoButton, 0, 1);
				mainGrid.Children.Add(MonitoramentoGrid, 0, 1);

				mainGrid.Children.Add(RelatoriosButton, 1, 1);
				mainGrid.Children.Add(RelatoriosGrid, 1, 1);

				mainGrid.Children.Add(SincronizarButton, 0, 2);
				mainGrid.Children.Add(SincronizarGrid, 0, 2);

				mainGrid.Children.Add(ProgramaButton, 1, 2);
				mainGrid.Children.Add(ProgramaGrid, 1, 2);
			}
		}

		protected override void OnAppearing()
		{
			// FadeTo with length 0 sets opacity at once. Public users see Pontos and Coletas at
			// 0.3, and everyone else sees them at full opacity.
			if (Settings.AccessLevel == AccessLevel.PUBLICO) {
			    PontosButton.FadeTo(0.3, 0);
			    ColetasButton.FadeTo(0.3, 0);
			} else {
				PontosButton.FadeTo(1, 0);
				ColetasButton.FadeTo(1, 0);	
            }

			CustomNavigationPage.SetNavigationBarColor(Colors.MainGreenColor);
			base.OnAppearing();
		
			// The ITracker is resolved through DependencyService each time the page appears.
			DependencyService.Get<ITracker>().EnterScreen("Menu Principal");
		}
	}
}

/*
 * Builds the four-species catalog, exposes it to the XAML list through a static property, and
 * handles page appearance and taps. The constructor fills Items before InitializeComponent, and
 * each appearance recolours the shared navigation bar and logs a screen view. Tapping a row opens
 * the detail page for the tapped CatalogItemView.
 */
using System.Collections.Generic;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Resources;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
	public partial class SpeciesPage : ContentPage
	{
		public SpeciesPage()
		{
            // Must run before InitializeComponent, because the XAML reads SpeciesPage.Items
            // through x:Static while loading. Each new page replaces the static list with a fresh
            // copy of the same four entries.
            Items = new List<CatalogItemView> {
                new CatalogItemView {
                    Id = 0,
                    Especie = "Helicoverpa",
                    Icone = Images.Helicoverpa,
                    Resource = "helicoverpa.html",
                    MainColor = Color.FromHex("#FEBE00"),
                    MainColorString = "#FEBE00",
                    LightColorString = "#FFDE7F",
                },
                new CatalogItemView {
                    Id = 1,
                    Especie = "Heliothis",
                    Icone = Images.Heliothis,
                    Resource = "heliothis.html",
                    MainColor = Color.FromHex("#F34D00"),
                    MainColorString = "#F34D00",
                    LightColorString = "#F9A67F",
                },
                new CatalogItemView {
                    Id = 2,
                    Especie = "Chrysodeixis",
                    Icone = Images.Pseudoplusia,
                    Resource = "pseudoplusia.html",
                    MainColor = Color.FromHex("#18BC47"),
                    MainColorString = "#18BC47",
                    LightColorString = "#8BDDA2",
                },
                new CatalogItemView {
                    Id = 3,
                    Especie = "Spodoptera",
                    Icone = Images.Spodoptera,
                    Resource = "spodoptera.html",
                    MainColor = Color.FromHex("#00A6B8"),
                    MainColorString = "#00A6B8",
                    LightColorString = "#7FD2DB",
                }
            };
			InitializeComponent();
		}

		/// <summary>
		/// Static so the XAML can reach it; it stays null until the first SpeciesPage is
		/// constructed.
		/// </summary>
		public static List<CatalogItemView> Items { get; set; }

		protected override void OnAppearing()
		{
            // This runs on every appearance rather than once, so the green is reapplied whenever
            // this page comes back into view.
            CustomNavigationPage.SetNavigationBarColor(Colors.MainGreenColor);

			base.OnAppearing();

            DependencyService.Get<ITracker>().EnterScreen("Espécies");
		}

		public void ItemTappedHandler(object sender, ItemTappedEventArgs e)
		{			
            // The cast holds because Items contains only CatalogItemView entries. Clearing
            // SelectedItem afterwards drops the row's selection highlight.
            Navigation.PushAsync(new SpecieDetailsPage((CatalogItemView) e.Item));

			((ListView)sender).SelectedItem = null;
		}
	}

    /// <summary>
    /// Data for one catalog row: the list shows Icone and Especie, and the whole object goes to the
    /// detail page.
    /// </summary>
    public class CatalogItemView
    {
        public int Id { get; set; }
        public ImageSource Icone { get; set; }
        public string Especie { get; set; }
        public string Resource { get; set; }
        public Color MainColor { get; set; }
        public string MainColorString { get; set; }
        public string LightColorString { get; set; }
	}
}

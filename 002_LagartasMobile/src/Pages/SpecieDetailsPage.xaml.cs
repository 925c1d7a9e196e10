/*
 * Shows one species' details as an embedded HTML page filled with the item's colours, and tints
 * the navigation bar with the item's main colour each time the page appears.
 */
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using System.IO;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Lagartas.Mobile.Pages
{
	public partial class SpecieDetailsPage : ContentPage
	{
        private Color _color;
		public SpecieDetailsPage (CatalogItemView Item)
		{
            Title = Item.Especie;
            _color = Item.MainColor;
			InitializeComponent ();

            var assembly = typeof(SpecieDetailsPage).GetTypeInfo().Assembly;
            // Returns null when no resource has this name, and the StreamReader below then throws.
            var stream = assembly.GetManifestResourceStream(Settings.HtmlEspeciesPagesFolder + Item.Resource);
            string text = string.Empty;
            using (var reader = new System.IO.StreamReader(stream))
            {
                text = reader.ReadToEnd();
            }
            // string.Format puts MainColorString into {0} and LightColorString into {1}, so any
            // literal brace in the HTML must be doubled or Format throws FormatException.
            WVContent.Source = new HtmlWebViewSource()
            {
                Html = string.Format(text, Item.MainColorString, Item.LightColorString)
            };

            DependencyService.Get<ITracker>().EnterScreen(Item.Especie);
		}

        protected override void OnAppearing()
        {
            CustomNavigationPage.SetNavigationBarColor(_color);
            base.OnAppearing();
        }
	}
}

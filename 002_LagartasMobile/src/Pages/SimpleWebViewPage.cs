using System.IO;
using System.Reflection;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Interfaces;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
    /// <summary>
    /// Shows one of the HTML pages embedded under Resources, formatted with the item's colour.
    /// </summary>
    public class SimpleWebViewPage : ContentPage
    {
        private readonly Color _color;

        public SimpleWebViewPage(ViewItem item)
        {
            Title = item.Title;
            _color = item.MainColor;

            var stream = typeof(SimpleWebViewPage).GetTypeInfo().Assembly.GetManifestResourceStream("Lagartas.Mobile.Resources." + item.Resource);
            using (var reader = new StreamReader(stream))
            {
                Content = new WebView
                {
                    Source = new HtmlWebViewSource { Html = string.Format(reader.ReadToEnd(), item.MainColorString) },
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand
                };
            }
        }

        protected override void OnAppearing()
        {
            CustomNavigationPage.SetNavigationBarColor(_color);
            base.OnAppearing();
            DependencyService.Get<ITracker>().EnterScreen(Title);
        }
    }

    /// <summary>
    /// An embedded page to show: its title, its colour and the resource's file name.
    /// </summary>
    public class ViewItem
    {
        public string Title { get; set; }
        public Color MainColor { get; set; }
        public string Resource { get; set; }
        public string MainColorString { get; set; }
    }
}

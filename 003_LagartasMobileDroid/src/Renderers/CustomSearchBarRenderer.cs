/*
 * Replaces the renderer for every SearchBar so that the platform's search plate loses its
 * background.
 */
using Android.Content.Res;
using Lagartas.Mobile.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(SearchBar), typeof(CustomSearchBarRenderer))]
namespace Lagartas.Mobile.Droid.Renderers
{
    public class CustomSearchBarRenderer : SearchBarRenderer
    {
        public CustomSearchBarRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<SearchBar> e)
        {
            base.OnElementChanged(e);

            var searchView = Control;
            // The plate is looked up by its framework resource name at run time. If no view is
            // found, the null check leaves the default look unchanged.
            int plateId = searchView.Context.Resources.GetIdentifier("android:id/search_plate", null, null);
            var searchPlate = searchView.FindViewById(plateId);
            if (searchPlate != null)
                searchPlate.SetBackgroundColor(Android.Graphics.Color.Transparent);
            
        }
    }
}

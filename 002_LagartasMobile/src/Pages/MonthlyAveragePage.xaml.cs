/*
 * Shows a Xamarin.Forms page bound to a view model built from the averages list, text and this
 * page's navigation.
 */
using Lagartas.Mobile.ViewModels;
using Xamarin.Forms;
using Lagartas.Mobile.Models;
using System.Collections.Generic;

namespace Lagartas.Mobile.Pages
{
    public partial class MonthlyAveragePage : ContentPage
    {
        public MonthlyAveragePage ( List<MediaPraga> medias, string text )
        {
            // Set before InitializeComponent, so the XAML bindings resolve against this view model
            // as they are created.
            BindingContext = new MonthlyAverageViewModel ( Navigation, medias, text );
            InitializeComponent ();
        }
    }
}

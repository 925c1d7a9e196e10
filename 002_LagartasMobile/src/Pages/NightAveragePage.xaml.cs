/*
 * Shows a Xamarin.Forms page whose binding context is a NigthAverageViewModel built from the
 * page's Navigation and a MediaPraga list, with optional text.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Lagartas.Mobile.ViewModels;
using Lagartas.Mobile.Models;

namespace Lagartas.Mobile.Pages
{
	public partial class NightAveragePage : ContentPage
	{
		public NightAveragePage (List<MediaPraga> medias, string text)
		{
			// Set before InitializeComponent, so bindings created while the XAML loads already see
			// the view model.
			BindingContext = new NigthAverageViewModel(Navigation, medias, text);
			InitializeComponent ();
		}

		public NightAveragePage (List<MediaPraga> medias)
		{
			BindingContext = new NigthAverageViewModel(Navigation, medias);
			InitializeComponent ();
		}
	}
}

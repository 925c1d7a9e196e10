using Lagartas.Mobile.Interfaces;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
    /// <summary>
    /// The programme's video; the media is not shipped, so the player area is left blank.
    /// </summary>
    public class VideoPage : ContentPage
    {
        public VideoPage()
        {
            Title = "Vídeo";
            Content = new BoxView { Color = Color.Black, HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            DependencyService.Get<ITracker>().EnterScreen("Vídeo");
        }
    }
}

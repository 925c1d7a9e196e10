/*
 * Shows the programme description as one scrollable label and reports the screen name to the
 * tracker service each time the page appears.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Resources;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
    /// <summary>
    /// About the programme.
    /// </summary>
    public class AboutPage : ContentPage
    {
        public AboutPage()
        {
            Title = "Sobre o BCL";
            Content = new ScrollView
            {
                Content = new Label
                {
                    Text = Strings.AboutProgramText,
                    TextColor = Colors.SecondaryTextColor,
                    FontSize = Dimens.TextFontSize,
                    Margin = Dimens.OuterPadding
                }
            };
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The tracker is looked up through DependencyService on every appearance, so each
            // platform project has to register an ITracker implementation.
            DependencyService.Get<ITracker>().EnterScreen("Sobre o BCL");
        }
    }
}

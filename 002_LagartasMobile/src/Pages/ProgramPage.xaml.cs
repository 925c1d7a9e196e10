/*
 * Builds the program menu page. A static list of five entries, each with an Id, caption and icon,
 * is filled before the XAML is loaded. A tap handler on the list then pushes a page chosen by the
 * tapped entry's Id. Each time the page appears, it reports its screen name to the tracker
 * service.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Resources;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
    public partial class ProgramPage : ContentPage
    {
        /// <summary>
        /// Assigned before InitializeComponent, so it already holds the entries when the XAML is
        /// loaded; being static, each new ProgramPage replaces it.
        /// </summary>
        public static List<ProgramItemView> Items;

        public ProgramPage()
        {
            NavigationPage.SetBackButtonTitle(this, "Voltar");

            Items = new List<ProgramItemView>
            {
                new ProgramItemView
                {
                    // Each Id must match a case in the tap handler below; an Id without a case
                    // reaches the default branch and throws.
                    Id = 0,
                    Text =  "Vídeo",
                    Icon=Images.VideoIcon
                },
                new ProgramItemView
                {
                    Id = 1,
                    Text =  "Sobre o BCL",
                    Icon=Images.AboutIcon
                },
                new ProgramItemView
                {
                    Id = 2,
                    Text =  "Espécies",
                    Icon=Images.SpeciesIcon
                },

                new ProgramItemView
                {
                    Id = 3,
                    Text =  "Aviso",
                     Icon=Images.WarningIcon
                },
                new ProgramItemView
                {
                    Id = 4,
                    Text =  "Ajuda",
                    Icon=Images.HelpIcon
                }
            };

            InitializeComponent();

            List.ItemTapped += (sender, e) =>
            {
                // The cast expects every tapped item to be a ProgramItemView; any other item type
                // throws InvalidCastException.
                switch (((ProgramItemView) e.Item).Id)
                {
                    case 0:
                        Navigation.PushAsync(new VideoPage());
                        break;
                    case 1:
                        Navigation.PushAsync(new AboutPage());
                        break;

                    case 2:
                        Navigation.PushAsync(new SpeciesPage());
                        break;
                    case 3:
                        Navigation.PushAsync(new AlertPage());
                        break;
                    case 4:
                        // Help has no page of its own: a generic web view page gets a bundled HTML
                        // resource, a title and the green color, both as a Color and as a hex
                        // string.
                        Navigation.PushAsync(new SimpleWebViewPage(new ViewItem
                                                                {
                                                                    Title  = "Ajuda",
                                                                    MainColor = Colors.MainGreenColor,
                                                                    Resource = "converseRalsarex.html",
                                                                    MainColorString = "#00AE61",
                                                                }));
                        break;

                   default:
                        throw new InvalidOperationException();
                }

                ((ListView)sender).SelectedItem = null;
            };
        }


        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Runs on every appearance, so returning to the menu from a pushed page reports the
            // screen again.
            DependencyService.Get<ITracker>().EnterScreen("Menu O Programa");
        }
    }

    /// <summary>
    /// Holds one menu row: Id picks the destination page, while Icon and Text are displayed.
    /// </summary>
    public class ProgramItemView
    {
        public int Id { get; set; }
        public ImageSource Icon { get; set; }
        public string Text { get; set; }
    }
}

/*
 * Lists three report kinds as image cells and pushes the matching page when one is tapped: the
 * monthly or nightly filter page, or the per-point average page. Each entry's Id picks the branch
 * in the switch, so changing the order or the Id values of the entries changes which page opens.
 */
using System.Collections.Generic;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Resources;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
    /// <summary>
    /// The reports: the monthly and the nightly averages of an area, and the nightly average of
    /// chosen points.
    /// </summary>
    public class ReportsPage : ContentPage
    {
        public ReportsPage()
        {
            Title = "Relatórios";
            NavigationPage.SetBackButtonTitle(this, "Voltar");

            var list = new ListView
            {
                ItemsSource = new List<ProgramItemView>
                {
                    new ProgramItemView { Id = 0, Text = "Média Mensal", Icon = Images.Calendario },
                    new ProgramItemView { Id = 1, Text = "Média Noturna", Icon = Images.MediaNoite },
                    new ProgramItemView { Id = 2, Text = "Média por Ponto", Icon = Images.MeusPontosGray }
                },
                ItemTemplate = new DataTemplate(typeof(ImageCell))
            };
            // ImageCell derives from TextCell, so binding TextCell.TextProperty sets each cell's
            // text from the item's Text.
            list.ItemTemplate.SetBinding(TextCell.TextProperty, "Text");
            list.ItemTemplate.SetBinding(ImageCell.ImageSourceProperty, "Icon");
            list.ItemTapped += async (sender, e) =>
            {
                // Clearing the selection removes the row highlight, so the list shows no selected
                // entry when the user comes back.
                list.SelectedItem = null;
                switch (((ProgramItemView)e.Item).Id)
                {
                    case 0:
                        await Navigation.PushAsync(new FilterPage(ReportEnum.MENSAL));
                        break;
                    case 1:
                        await Navigation.PushAsync(new FilterPage(ReportEnum.NOITE));
                        break;
                    // Any Id other than 0 or 1 lands here, so only Id 2 is expected to open the
                    // per-point page.
                    default:
                        await Navigation.PushAsync(new PointAveragePage());
                        break;
                }
            };
            Content = list;
        }

        protected override void OnAppearing()
        {
            // The bar colour is set again on every appearance because pages pushed from here, such
            // as SimpleWebViewPage, set their own colour.
            CustomNavigationPage.SetNavigationBarColor(Colors.RelatoriosColor);
            base.OnAppearing();
            DependencyService.Get<ITracker>().EnterScreen("Relatórios");
        }
    }
}

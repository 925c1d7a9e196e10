/*
 * Opens each entry of the program list through one helper and checks the page that entry leads to.
 * Open first pops the detail navigation back to its root, so every call starts from the menu, and
 * then goes through the program page into the chosen item. The test logs in once, calls Open for
 * each item in turn, and ends by walking every species row into its detail page and back.
 */
using System.Linq;
using System.Threading.Tasks;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Resources;
using Xamarin.Forms;
using Xunit;

namespace Lagartas.Mobile.Tests
{
    public class ProgramTests
    {
        private static async Task<Page> Open(AppDriver app, string item)
        {
            // A completed task stands in when MainPage is not a RootPage, since only a RootPage
            // has a detail stack to pop.
            await app.Ui(() => Application.Current.MainPage is RootPage root ? ((NavigationPage)root.Detail).PopToRootAsync() : Task.CompletedTask);
            await app.Tap("ProgramaPressedCommand");
            await app.UntilPage<ProgramPage>();
            // The row is picked by its Text, so the item argument must match an entry in
            // ProgramPage.Items exactly.
            await app.TapRow(app.Find<ListView>(l => true), ProgramPage.Items.First(i => i.Text == item));
            // Waits on the host's current page rather than app.Page, and passes the item name as
            // the description of what is awaited.
            await app.Until(() => !(Lagartas.Host.AppHost.CurrentPage is ProgramPage), item);
            return app.Page;
        }

        [Fact]
        public async Task EveryItemOpensItsContent()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();

                Assert.IsType<VideoPage>(await Open(app, "Vídeo"));
                Assert.Equal(Strings.AboutProgramText, ((Label)((ScrollView)((ContentPage)await Open(app, "Sobre o BCL")).Content).Content).Text);
                Assert.IsType<AlertPage>(await Open(app, "Aviso"));

                var help = await Open(app, "Ajuda");
                Assert.Equal("Ajuda", help.Title);
                Assert.Contains("color: #00AE61", ((HtmlWebViewSource)app.Find<WebView>(w => true).Source).Html);

                var species = (SpeciesPage)await Open(app, "Espécies");
                var list = app.Find<ListView>(l => true);
                // Each detail page is popped and the species list awaited again, so the next tap
                // lands on the same list found before the loop.
                foreach (var item in SpeciesPage.Items)
                {
                    await app.TapRow(list, item);
                    await app.UntilPage<SpecieDetailsPage>();
                    var html = ((HtmlWebViewSource)app.Find<WebView>(w => true).Source).Html;
                    Assert.Contains(item.Especie, html);
                    Assert.Contains(item.MainColorString, html);
                    Assert.Contains(item.LightColorString, html);
                    await app.Ui(() => Lagartas.Host.AppHost.CurrentPage.Navigation.PopAsync());
                    await app.UntilPage<SpeciesPage>();
                }
            }
        }
    }
}

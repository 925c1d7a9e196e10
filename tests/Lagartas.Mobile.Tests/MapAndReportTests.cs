/*
 * Drives the app through AppDriver to exercise the monitoring map, the point details page and the
 * report filters, reusing PointAndCollectionTests' helpers to create points, collections and
 * syncs. Each test builds its own AppDriver in a using block, so it gets its own server and data
 * folder, and Dispose fails the test if the app recorded main-thread errors. The private helpers
 * chain navigation: WithCollection ends on the menu after a sync, OpenMapWithOnePin starts from
 * the menu, OpenReport pops to the menu itself, and Pick expects a FilterPage to be showing.
 * Assertions read view models, chart series and the host's tracker and toast records.
 */
using System.Linq;
using System.Threading.Tasks;
using Lagartas.Host;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.ViewModels;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;
using Xunit;

namespace Lagartas.Mobile.Tests
{
    public class MapAndReportTests
    {
        /// <summary>Signs in, makes a point with a collection of 6 Helicoverpa moths and syncs it.</summary>
        private static async Task WithCollection(AppDriver app)
        {
            // LogIn leaves the app on MenuPage, and NewCollection returns there too, so Sync can
            // tap the menu's sync command right after.
            await app.LogIn();
            var ponto = await PointAndCollectionTests.NewPoint(app, "Armadilha Norte");
            // Gives the first pest 6 moths and the second 1; the tests below expect the 6 to show
            // as the red pin and as the reports' single value.
            await PointAndCollectionTests.NewCollection(app, ponto, 6, 1);
            // Sync waits for a new Download AutoSync call and for MenuPage, so the caller
            // continues from the menu.
            await PointAndCollectionTests.Sync(app);
        }

        /// <summary>Opens the menu's map and waits for its one pin.</summary>
        private static async Task<CustomMap> OpenMapWithOnePin(AppDriver app)
        {
            // The menu buttons are matched through Bound by the view model's command property
            // name, not by their text.
            await app.Tap("MonitoramentoPressedCommand");
            await app.UntilPage<MonitoringPage>();
            // The predicate accepts any CustomMap, so Find returns the first one in the current
            // page's tree.
            var map = app.Find<CustomMap>(m => true);
            // CustomPins can still be null while the map loads; the null-conditional keeps the
            // condition false until the pins arrive, instead of throwing.
            await app.Until(() => map.CustomPins?.Count == 1, "the pins");
            return map;
        }

        /// <summary>Opens the report of the menu's Relatórios that has the text.</summary>
        private static async Task OpenReport(AppDriver app, string report)
        {
            // Popping to the root first lets this run from any page, including a FilterPage left
            // open by an earlier OpenReport.
            await app.Ui(() => AppHost.CurrentPage.Navigation.PopToRootAsync());
            await app.Tap("RelatoriosPressedCommand");
            await app.UntilPage<ReportsPage>();
            var list = app.Find<ListView>(l => true);
            // The row is matched by its shown text, and TapRow raises the tap at that item's index
            // in ItemsSource.
            await app.TapRow(list, list.ItemsSource.Cast<ProgramItemView>().First(i => i.Text == report));
        }

        /// <summary>Opens the filter's row, unless it is Estado's, and picks the choice.</summary>
        private static async Task Pick(AppDriver app, string row, string choice)
        {
            // Estado's picker needs no tap to open; every other row opens through the gesture
            // bound to the row name plus ButtonPressedCommand, e.g. Regional gives
            // RegionalButtonPressedCommand.
            if (row != "Estado")
                await app.TapGesture(row + "ButtonPressedCommand");
            // Only a visible picker that lists the choice qualifies, so hidden pickers holding the
            // same item are skipped.
            var picker = app.Find<BindablePicker>(p => p.IsVisible && p.Items.Contains(choice));
            // The choice is made by setting SelectedIndex on the main thread, without opening the
            // picker's list.
            await app.Ui(() => picker.SelectedIndex = picker.Items.IndexOf(choice));
        }

        /// <summary>
        /// Pin colour follows the pest chosen on the map: 6 first-pest moths give VERMELHO, and
        /// switching to the second pest, counted at 1, gives AMARELO.
        /// </summary>
        [Fact]
        public async Task MapColoursPinsPerPestAndOpensTheirAverages()
        {
            using (var app = new AppDriver())
            {
                await WithCollection(app);
                var map = await OpenMapWithOnePin(app);
                Assert.Equal(PinStyle.VERMELHO, map.CustomPins[0].Style);
                // The map type is expected to come from the saved Settings value.
                Assert.Equal(Settings.MapType, map.MapType);

                await app.TapGesture("SecondPragaPressed");
                Assert.Equal(PinStyle.AMARELO, map.CustomPins[0].Style);

                // VoltarCommand is expected to hide the map's notice, read as AvisoVisibility on
                // the page's view model.
                await app.Tap("VoltarCommand");
                Assert.False(((MonitoringViewModel)app.Page.BindingContext).AvisoVisibility);

                // Pin ids are strings, so the id is parsed back to a long and the map's info
                // handler is called directly, in place of a tap on the pin.
                await app.Ui(() => { map.OnPinInfoClicked(long.Parse(map.CustomPins[0].Id)); return true; });
                await app.UntilPage<PointDetailsPage>();
                var details = (PointDetailsViewModel)app.Page.BindingContext;
                Assert.Equal("Armadilha Norte", app.Page.Title);
                // Expected 1, the second pest's single moth, because that pest was chosen on the
                // map before the details opened; the chart likewise holds one point of 1.
                Assert.Equal(1, details.NightAverage);
                var series = app.Find<SfChart>(c => true).Series.Single();
                Assert.Equal(new[] { 1d }, series.ItemsSource.Cast<ChartDataPoint>().Select(p => p.YValue));
            }
        }

        /// <summary>
        /// Only the first pest gets a count here, posted straight to the server as if from another
        /// device, so the second pest has no values at all.
        /// </summary>
        [Fact]
        public async Task DetailsOfAPestWithNoCountsShowNone()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                var ponto = await PointAndCollectionTests.NewPoint(app, "Armadilha Norte");
                // NewPoint leaves the app on PointsPage, and Sync taps a menu command, so the
                // stack goes back to the menu first.
                await app.Ui(() => AppHost.CurrentPage.Navigation.PopToRootAsync());
                await PointAndCollectionTests.Sync(app);
                // Another device counted the first pest alone.
                var coleta = $"[{{\"Id\":\"{ponto.PontoId + 1}\",\"PontoId\":\"{ponto.PontoId}\",\"CulturaId\":\"1\",\"EstadioFenologicoId\":\"1\",\"DataColeta\":\"{System.DateTime.Today:yyyy-MM-dd}T00:00:00Z\",\"Coletaindicador\":[{{\"PragaId\":\"{Settings.FirstPraga.Id}\",\"IndicadorId\":\"{Settings.IndicadorMariposa.Id}\",\"Valor\":4}}]}}]";
                // The collection's id is the point's id plus one, and its single indicator gives
                // the first pest 4 moths; the server is expected to answer "1".
                Assert.Equal("1", await app.PostAsColetor("api/Coleta/Criar/", coleta));

                var map = await OpenMapWithOnePin(app);
                await app.Ui(() => { map.OnPinInfoClicked(long.Parse(map.CustomPins[0].Id)); return true; });
                await app.UntilPage<PointDetailsPage>();
                var details = (PointDetailsViewModel)app.Page.BindingContext;
                // With one collection of 4 moths, the first pest's night average is 4.
                Assert.Equal(4, details.NightAverage);

                await app.TapGesture("SecondPragaPressed");
                // A pest with no counts gives zero averages and a null last collection rather than
                // an error.
                Assert.Equal(0, details.NightAverage);
                Assert.Equal(0, details.MonthlyAverage);
                Assert.Null(details.LastCollect);
            }
        }

        /// <summary>
        /// Two collections of one point: one on the first of the month two months back, one ten
        /// days ago. The pin is expected grey, and the monthly average is expected from the latest
        /// collection's 6 moths over the days between the two.
        /// </summary>
        [Fact]
        public async Task PinOfAnOldCollectionIsGreyAndItsDetailsShowTheLatestMonth()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                var ponto = await PointAndCollectionTests.NewPoint(app, "Armadilha Velha");
                var today = System.DateTime.Today;
                // Moving to the first of the month before subtracting two months keeps the older
                // collection two calendar months back whatever today's day is.
                var older = new System.DateTime(today.Year, today.Month, 1).AddMonths(-2);
                await PointAndCollectionTests.NewCollection(app, ponto, 6, 1, older);
                // NewCollection ends on the menu, so PointsPage is opened again before the second
                // collection.
                await app.Tap("PontosPressedCommand");
                await app.UntilPage<PointsPage>();
                // The row is read again from the list now showing, so TapRow finds this instance
                // in the list's ItemsSource.
                ponto = ((PointsViewModel)app.Page.BindingContext).Pontos.Single();
                await PointAndCollectionTests.NewCollection(app, ponto, 6, 1, today.AddDays(-10));
                await PointAndCollectionTests.Sync(app);

                var map = await OpenMapWithOnePin(app);
                Assert.Equal(PinStyle.CINZA, map.CustomPins[0].Style);

                await app.Ui(() => { map.OnPinInfoClicked(long.Parse(map.CustomPins[0].Id)); return true; });
                await app.UntilPage<PointDetailsPage>();
                // E.g. if the two collection dates are 60 days apart, the expected average is 6 /
                // 60 = 0.1, compared to 6 decimal places.
                Assert.Equal(6.0 / (today.AddDays(-10) - older).Days, ((PointDetailsViewModel)app.Page.BindingContext).MonthlyAverage, 6);
            }
        }

        /// <summary>
        /// Choosing only the Estado and generating gives one chart point of 6, the first pest's
        /// count from WithCollection.
        /// </summary>
        [Fact]
        public async Task MonthlyReportOfAStateShowsItsAverages()
        {
            using (var app = new AppDriver())
            {
                await WithCollection(app);
                await OpenReport(app, "Média Mensal");
                await app.UntilPage<FilterPage>();
                await Pick(app, "Estado", "Paraná");
                await app.Tap("GERAR GRÁFICOS");
                await app.UntilPage<MonthlyAveragePage>();

                var series = app.Find<SfChart>(c => true).Series.Single();
                Assert.Equal(new[] { 6d }, series.ItemsSource.Cast<ChartDataPoint>().Select(p => p.YValue));
                // The tracker is expected to record the report's name and the chosen path, with
                // the unchosen levels left empty between the slashes.
                Assert.Contains("ReportMensal Paraná///", HostTracker.Calls);
            }
        }

        [Fact]
        public async Task NightlyReportOfAMunicipality()
        {
            using (var app = new AppDriver())
            {
                await WithCollection(app);
                await OpenReport(app, "Média Noturna");
                await app.UntilPage<FilterPage>();
                // Levels are picked from the broadest down to the municipality.
                foreach (var (row, choice) in new[] { ("Estado", "Paraná"), ("Regional", "Regional Norte"), ("Regiao", "Norte Central"), ("Municipio", "Londrina") })
                    await Pick(app, row, choice);
                // Once the Região is set, the municipality picker is expected to list only
                // Londrina.
                Assert.Equal(new[] { "Londrina" }, app.Find<BindablePicker>(p => p.IsVisible && p.Items.Contains("Londrina")).Items);
                await app.Tap("GERAR GRÁFICOS");
                await app.UntilPage<NightAveragePage>();

                var viewModel = (NigthAverageViewModel)app.Page.BindingContext;
                // PathText joins the four choices with slashes, and the tracker receives the same
                // path after the report's name.
                Assert.Equal("Paraná/Regional Norte/Norte Central/Londrina", viewModel.PathText);
                Assert.Equal(new[] { 6d }, viewModel.DataPoints.Select(p => p.YValue));
                Assert.Contains("ReportNoturna Paraná/Regional Norte/Norte Central/Londrina", HostTracker.Calls);
            }
        }

        /// <summary>
        /// The filter's saved choices come back when the page is reopened only while they still sit
        /// under the level above.
        /// </summary>
        [Fact]
        public async Task FilterReopensWithTheChoicesThatStillHold()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                await OpenReport(app, "Média Mensal");
                await app.UntilPage<FilterPage>();
                foreach (var (row, choice) in new[] { ("Estado", "Paraná"), ("Regional", "Regional Norte"), ("Regiao", "Norte Central") })
                    await Pick(app, row, choice);

                // Another Regional drops the Região chosen under the old one.
                var regional = app.Find<BindablePicker>(p => p.IsVisible && p.Items.Contains("Regional Oeste"));
                // Changes the Regional without reopening its row; the Região chosen under the old
                // Regional is expected to be cleared.
                await app.Ui(() => regional.SelectedIndex = regional.Items.IndexOf("Regional Oeste"));
                // OpenReport pops to the menu and opens the report again, so the FilterViewModel
                // read next belongs to the reopened page.
                await OpenReport(app, "Média Mensal");
                await app.UntilPage<FilterPage>();
                var filter = (FilterViewModel)app.Page.BindingContext;
                Assert.Equal("Regional Oeste", filter.RegionalSource[filter.SelectedRegionalIndex].Nome);
                // -1 is the picker index for no selection.
                Assert.Equal(-1, filter.SelectedRegiaoIndex);

                // Another Estado drops the Regional too.
                await Pick(app, "Estado", "Mato Grosso");
                await OpenReport(app, "Média Mensal");
                await app.UntilPage<FilterPage>();
                filter = (FilterViewModel)app.Page.BindingContext;
                Assert.Equal("Mato Grosso", filter.EstadoSource[filter.SelectedEstadoIndex].Nome);
                // A new Estado clears the Regional as well.
                Assert.Equal(-1, filter.SelectedRegionalIndex);
            }
        }

        /// <summary>
        /// Selecting every point on PointAveragePage and adding them opens the night chart for the
        /// one point, with 6 as its value and RangeVermelho as its only brush.
        /// </summary>
        [Fact]
        public async Task NightlyReportOfChosenPoints()
        {
            using (var app = new AppDriver())
            {
                await WithCollection(app);
                await OpenReport(app, "Média por Ponto");
                await app.UntilPage<PointAveragePage>();
                await app.TapGesture("SelectAllCommand");
                await app.TapGesture("AddPontoCommand");
                await app.UntilPage<NightAveragePage>();

                var viewModel = (NigthAverageViewModel)app.Page.BindingContext;
                Assert.Equal(new[] { 6d }, viewModel.DataPoints.Select(p => p.YValue));
                Assert.Equal(Resources.Colors.RangeVermelho, viewModel.CustomBrushes.Single());
            }
        }
    }
}

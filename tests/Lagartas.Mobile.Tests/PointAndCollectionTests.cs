/*
 * Drives the point and collection screens through AppDriver and provides the NewPoint,
 * NewCollection and Sync helpers that MapAndReportTests reuse. The helpers move page by page,
 * waiting for each page before the next tap, and end on a set page (NewPoint on PointsPage,
 * NewCollection and Sync on MenuPage) that the next step assumes. Tests check both the view models
 * and the local SQLite store, read through Db. Each test owns an AppDriver, whose own data folder
 * and server keep points from carrying over between tests.
 */
using System.Linq;
using System.Threading.Tasks;
using Lagartas.Host;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Repositories;
using Lagartas.Mobile.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace Lagartas.Mobile.Tests
{
    public class PointAndCollectionTests
    {
        /// <summary>
        /// Db builds a new UnitOfWork on every access, over the ISQLite service from
        /// DependencyService, so each read sees what the app has written so far.
        /// </summary>
        private static UnitOfWork Db => new UnitOfWork(DependencyService.Get<ISQLite>());

        /// <summary>Opens NewPointPage from the menu's Pontos.</summary>
        private static async Task OpenNewPoint(AppDriver app)
        {
            // Popping to the root lets this helper start from any page in the stack.
            await app.Ui(() => AppHost.CurrentPage.Navigation.PopToRootAsync());
            await app.Tap("PontosPressedCommand");
            await app.UntilPage<PointsPage>();
            // AddPontoCommand sits on a gesture recognizer, not a Button, so TapGesture is used.
            await app.TapGesture("AddPontoCommand");
            await app.UntilPage<NewPointPage>();
        }

        /// <summary>Picks Fazenda Santa Rita and the GPS position on NewPointPage.</summary>
        private static async Task ChooseFarmAndPosition(AppDriver app)
        {
            await app.TapGesture("SelectFazendaCommand");
            await app.UntilPage<FarmSelectionPage>();
            var farms = app.Find<BindableListView>(l => true);
            // The farm is matched by name among the list's items, and TapRow uses that instance's
            // index to raise the tap.
            await app.TapRow(farms, farms.ItemsSource.Cast<Fazenda>().First(f => f.Nome == "Fazenda Santa Rita"));
            await app.UntilPage<NewPointPage>();
            await app.TapGesture("LocalizaionCommand");
            // The host was started with a non-zero position, so a latitude of zero means the
            // command's result has not arrived yet.
            await app.Until(() => ((NewPointViewModel)AppHost.CurrentPage.BindingContext).Position.Latitude != 0, "the GPS position");
        }

        /// <summary>Creates a point from the menu's Pontos and returns to the list.</summary>
        public static async Task<PontoView> NewPoint(AppDriver app, string nome)
        {
            await OpenNewPoint(app);
            // The name is typed before the farm page is visited and returned from, and it is
            // expected to survive that round trip.
            await app.Type("Nome", nome);
            await ChooseFarmAndPosition(app);
            await app.Tap("DoneCommand");
            await app.UntilPage<ConfirmationPage>();
            // VOLTAR here returns to PointsPage, whereas after a collection it returns to the
            // menu.
            await app.Tap("VOLTAR");
            await app.UntilPage<PointsPage>();
            // The point is looked up by name, so callers making two points give them different
            // names.
            return ((PointsViewModel)app.Page.BindingContext).Pontos.First(p => p.PontoNome == nome);
        }

        /// <summary>Opens a new collection of the point tapped in the list.</summary>
        private static async Task StartCollection(AppDriver app, PontoView ponto)
        {
            // Needs PointsPage showing, as it taps a row of the page's only BindableListView.
            await app.TapRow(app.Find<BindableListView>(l => true), ponto);
            await app.UntilPage<PointInfoPage>();
            await app.Tap("INICIAR COLETA");
            await app.UntilPage<NewCollectPage>();
        }

        /// <summary>Picks the first crop and its first leaf stage on NewCollectPage.</summary>
        private static async Task ChooseCropAndStage(AppDriver app)
        {
            await app.TapGesture("FindCultureCommand");
            await app.UntilPage<CultureSelectionPage>();
            var cultures = app.Find<BindableListView>(l => true);
            // Takes whatever crop the list shows first, so the crop depends on the seeded data.
            await app.TapRow(cultures, cultures.ItemsSource.Cast<object>().First());
            await app.UntilPage<NewCollectPage>();
            await app.TapGesture("FindLeafStageCommand");
            await app.UntilPage<LeafStageSelectionPage>();
            var stages = app.Find<BindableListView>(l => true);
            await app.TapRow(stages, stages.ItemsSource.Cast<object>().First());
            await app.UntilPage<NewCollectPage>();
        }

        /// <summary>Counts moths per pest on a point and saves the collection.</summary>
        public static async Task NewCollection(AppDriver app, PontoView ponto, int helicoverpa, int heliothis, System.DateTime? date = null)
        {
            await StartCollection(app, ponto);
            // Without a date, the picker keeps its default.
            if (date != null)
            {
                var picker = app.Find<NoBordsDatePicker>(d => true);
                await app.Ui(() => picker.Date = date.Value);
            }
            await ChooseCropAndStage(app);
            await app.Tap("APONTAR PRAGAS");
            await app.UntilPage<BugsCollectPage>();
            // The counters start on the first pest, and each MothAddCommand adds one moth.
            for (var i = 0; i < helicoverpa; i++)
                await app.TapGesture("MothAddCommand");
            await app.TapGesture("SecondPragaPressed");
            // The second pest gets one moth too many and MothSubCommand then removes it, so
            // subtracting is also run; e.g. heliothis 1 gives two adds and one subtract, leaving
            // 1.
            for (var i = 0; i < heliothis + 1; i++)
                await app.TapGesture("MothAddCommand");
            await app.TapGesture("MothSubCommand");
            await app.Tap("DoneCommand");
            await app.UntilPage<ConfirmationPage>();
            await app.Tap("VOLTAR");
            await app.UntilPage<MenuPage>();
        }

        /// <summary>Taps the menu's sync and waits until it is done and the menu is back.</summary>
        public static async Task Sync(AppDriver app)
        {
            // Counting earlier sync calls makes the wait look for a new Download AutoSync entry,
            // not one left by an earlier sync in the same test.
            var syncs = HostTracker.Calls.Count(c => c == "Download AutoSync");
            await app.Tap("SincronizarCommand");
            // Waiting for MenuPage as well lets callers tap menu commands as soon as this returns.
            await app.Until(() => HostTracker.Calls.Count(c => c == "Download AutoSync") == syncs + 1 && AppHost.CurrentPage is MenuPage, "the sync");
        }

        /// <summary>
        /// After a sync the stored point is expected clean and holding a server version; after an
        /// edit and another sync the version must rise.
        /// </summary>
        [Fact]
        public async Task NewPointIsListedSyncedAndEdited()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                var ponto = await NewPoint(app, "Armadilha Norte");
                Assert.Equal("Fazenda Santa Rita", ponto.FazendaNome);

                await app.Ui(() => AppHost.CurrentPage.Navigation.PopToRootAsync());
                await Sync(app);
                var stored = Db.PontoRepository.GetById(ponto.PontoId);
                Assert.False(stored.IsDirty);
                Assert.NotEqual(0, stored.RowVersao);
                // -23.31 is the latitude AppDriver initialised the host with, so the stored
                // position is the one the GPS command returned.
                Assert.Equal(-23.31, stored.PosicaoLatitude);

                await app.Tap("PontosPressedCommand");
                await app.UntilPage<PointsPage>();
                // EditPointCommand is run directly with the PontoView, not through a tap.
                await app.Ui(() => { ((PointsViewModel)AppHost.CurrentPage.BindingContext).EditPointCommand.Execute(ponto); return true; });
                await app.UntilPage<NewPointPage>();
                await app.Type("Nome", "Armadilha Sul");
                await app.Tap("DoneCommand");
                await app.UntilPage<ConfirmationPage>();
                await app.Ui(() => AppHost.CurrentPage.Navigation.PopToRootAsync());
                await Sync(app);
                Assert.Equal("Armadilha Sul", Db.PontoRepository.GetById(ponto.PontoId).Nome);
                // Compared with the version read before the edit, so the edit must have come back
                // from the server with a newer version.
                Assert.True(Db.PontoRepository.GetById(ponto.PontoId).RowVersao > stored.RowVersao);
            }
        }

        [Fact]
        public async Task SearchFiltersPointsAndAPublicUserGetsTheToast()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                await NewPoint(app, "Armadilha Norte");
                await NewPoint(app, "Armadilha Sul");
                // Lowercase sul is expected to find Armadilha Sul, so the search ignores case.
                await app.Type("Search", "sul");
                var points = (PointsViewModel)app.Page.BindingContext;
                await app.Until(() => points.Pontos.Count == 1, "the search");
                Assert.Equal("Armadilha Sul", points.Pontos.Single().PontoNome);

                // With the access level lowered in Settings, the menu's Pontos command is expected
                // to show a toast and stay on MenuPage.
                Helpers.Settings.AccessLevel = Helpers.AccessLevel.PUBLICO;
                await app.Ui(() => AppHost.CurrentPage.Navigation.PopToRootAsync());
                await app.Tap("PontosPressedCommand");
                Assert.Contains("Você não possui acesso a esta funcionalidade", HostToastNotifier.Shown);
                Assert.IsType<MenuPage>(app.Page);
            }
        }

        /// <summary>
        /// Farms are expected nearest the host's position first, and the Filter text MARIA, in
        /// neither farm's name, still keeps one farm, so it matches some other field.
        /// </summary>
        [Fact]
        public async Task FarmsComeNearestFirstAndFilterByOwner()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                await OpenNewPoint(app);
                await app.TapGesture("SelectFazendaCommand");
                await app.UntilPage<FarmSelectionPage>();
                var farms = (FarmSelectionViewModel)app.Page.BindingContext;
                Assert.Equal(new[] { "Fazenda Santa Rita", "Fazenda Boa Vista" }, farms.Fazendas.Select(f => f.Nome));

                await app.Type("Filter", "MARIA");
                Assert.Equal("Fazenda Boa Vista", farms.Fazendas.Single().Nome);
            }
        }

        [Fact]
        public async Task PointNeedsANameAndAFarm()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                await OpenNewPoint(app);
                await app.Type("Nome", "Sem fazenda");
                await app.Tap("DoneCommand");
                // The first Done, with no farm chosen, is expected to raise one alert.
                await app.Until(() => AppHost.Alerts.Count == 1, "the alert");

                // A name typed and erased counts as none.
                await ChooseFarmAndPosition(app);
                // Typing an empty string after a farm is chosen leaves the name empty, so the
                // second Done must alert again.
                await app.Type("Nome", "");
                await app.Tap("DoneCommand");
                await app.Until(() => AppHost.Alerts.Count == 2, "the second alert");
                Assert.All(AppHost.Alerts, a => Assert.Contains("Campos obrigatórios não preenchidos", a));
                Assert.IsType<NewPointPage>(app.Page);
                // Neither refusal stores a point.
                Assert.Empty(Db.PontoRepository.GetAll());
            }
        }

        [Fact]
        public async Task CollectionCountsMothsPerPestAndSyncsWithItsIndicators()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                var ponto = await NewPoint(app, "Armadilha Norte");
                // Three first-pest moths and one second-pest moth, dated 20 days back so that the
                // later collection made today is the newest.
                await NewCollection(app, ponto, 3, 1, System.DateTime.Today.AddDays(-20));

                var coleta = Db.ColetaRepository.GetAll().Single();
                var indicadores = Db.ColetaIndicadorRepository.Find(i => i.ColetaId == coleta.Id).ToList();
                // Four indicators are stored for the collection; PragaId 3 holds the 3 first-pest
                // moths and PragaId 1 the one second-pest moth.
                Assert.Equal(4, indicadores.Count);
                Assert.Equal(3, indicadores.Single(i => i.PragaId == 3).Valor);
                Assert.Equal(1, indicadores.Single(i => i.PragaId == 1).Valor);

                await Sync(app);
                Assert.NotEqual(0, Db.ColetaRepository.GetById(coleta.Id).RowVersao);
                // The created list is expected empty once the sync has sent the collection.
                Assert.Empty(Db.ColetaRepository.GetAllCreated());

                // The list shows the date of the point's latest collection.
                await app.Tap("PontosPressedCommand");
                await app.UntilPage<PointsPage>();
                await NewCollection(app, ((PointsViewModel)app.Page.BindingContext).Pontos.Single(), 1, 0);
                await app.Tap("PontosPressedCommand");
                await app.UntilPage<PointsPage>();
                // UltimaColeta is the dd/MM/yyyy text of the newest collection, today's, not the
                // one 20 days back.
                Assert.Equal(System.DateTime.Today.ToString("dd/MM/yyyy"), ((PointsViewModel)app.Page.BindingContext).Pontos.Single().UltimaColeta);
            }
        }

        [Fact]
        public async Task CollectionNeedsCropAndStageAndRainWhenEnabled()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                await StartCollection(app, await NewPoint(app, "Armadilha Norte"));

                // Opening the stage list with no crop and then going on is expected to raise two
                // alerts: the missing crop first, then the required fields.
                await app.TapGesture("FindLeafStageCommand");
                await app.Tap("APONTAR PRAGAS");
                await app.Until(() => AppHost.Alerts.Count == 2, "two alerts");
                Assert.StartsWith("Cultura não selecionada", AppHost.Alerts[0]);
                Assert.StartsWith("Campos obrigatórios não preenchidos", AppHost.Alerts[1]);

                await ChooseCropAndStage(app);
                var rain = app.Find<CustomSwitch>(c => true);
                // With rain switched on and no amount entered, going on is expected to raise a
                // third alert and keep NewCollectPage.
                await app.Ui(() => rain.IsToggled = true);
                await app.Tap("APONTAR PRAGAS");
                await app.Until(() => AppHost.Alerts.Count == 3, "the rain alert");
                Assert.EndsWith("Chuva acumulada não pode ser zero", AppHost.Alerts[2]);
                Assert.IsType<NewCollectPage>(app.Page);
            }
        }

        [Fact]
        public async Task HistoryListsDeletesAndReopensCollections()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                var ponto = await NewPoint(app, "Armadilha Norte");
                await NewCollection(app, ponto, 2, 0);
                await Sync(app);

                await app.Tap("ColetasPressedCommand");
                await app.UntilPage<CollectHistoryPage>();
                var history = (CollectHistoryViewModel)app.Page.BindingContext;
                // After the sync the history holds one group with one collection.
                var item = history.ColetasGrouped.Single().Single();
                Assert.Equal("Armadilha Norte", item.PontoNome);

                // ItemClickedCommand reopens the saved counts, where the 2 first-pest moths show
                // as MothNumber.
                await app.Ui(() => { history.ItemClickedCommand.Execute(item); return true; });
                await app.UntilPage<BugsCollectPage>();
                Assert.Equal(2, ((BugsCollectViewModel)app.Page.BindingContext).MothNumber);
                await app.Ui(() => AppHost.CurrentPage.Navigation.PopAsync());
                await app.UntilPage<CollectHistoryPage>();

                // Another device sends an older collection of the point: sync leaves it out, and
                // CARREGAR MAIS brings it until nothing older is left.
                var older = $"[{{\"Id\":\"{item.ColetaId - 1000}\",\"PontoId\":\"{ponto.PontoId}\",\"CulturaId\":\"1\",\"EstadioFenologicoId\":\"1\",\"DataColeta\":\"2026-01-02T00:00:00Z\",\"Coletaindicador\":[]}}]";
                // The older collection's id is 1000 below the existing one, it has no indicators,
                // and the server is expected to answer "1".
                Assert.Equal("1", await app.PostAsColetor("api/Coleta/Criar/", older));
                // The first LoadMore brings the older collection as a second group; the second
                // finds nothing older, clears HasMoreToLoad and shows a toast.
                await app.Ui(() => { history.LoadMoreCommand.Execute(null); return true; });
                await app.Until(() => history.ColetasGrouped.Count == 2, "the older collection");
                await app.Ui(() => { history.LoadMoreCommand.Execute(null); return true; });
                await app.Until(() => !history.HasMoreToLoad, "the end of the collections");
                Assert.Contains("Não existem mais coletas a serem carregadas", HostToastNotifier.Shown);

                // The synced collection is found by id across all groups; it leaves the list but
                // stays in the store, pending deletion until the next sync.
                await app.Ui(() => { history.DeleteCommand.Execute(history.ColetasGrouped.SelectMany(g => g).First(c => c.ColetaId == item.ColetaId)); return true; });
                await app.Until(() => history.ColetasGrouped.Count == 1, "the deletion");
                Assert.True(Db.ColetaRepository.GetAllDeleted().Any());

                // The next sync sends the deletion, and the server's answer settles it.
                await app.Ui(() => AppHost.CurrentPage.Navigation.PopToRootAsync());
                // After the sync nothing is pending deletion, and the row is kept with IsDeleted
                // set.
                await Sync(app);
                Assert.Empty(Db.ColetaRepository.GetAllDeleted());
                Assert.True(Db.ColetaRepository.GetById(item.ColetaId).IsDeleted);
            }
        }
    }
}

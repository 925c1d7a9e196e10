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
        private static UnitOfWork Db => new UnitOfWork(DependencyService.Get<ISQLite>());

        /// <summary>Creates a point from the menu's Pontos and returns to the list.</summary>
        public static async Task<PontoView> NewPoint(AppDriver app, string nome)
        {
            await app.Ui(() => AppHost.CurrentPage.Navigation.PopToRootAsync());
            await app.Tap("PontosPressedCommand");
            await app.UntilPage<PointsPage>();
            await app.TapGesture("AddPontoCommand");
            await app.UntilPage<NewPointPage>();
            await app.Type("Nome", nome);
            await app.TapGesture("SelectFazendaCommand");
            await app.UntilPage<FarmSelectionPage>();
            var farms = app.Find<BindableListView>(l => true);
            await app.TapRow(farms, farms.ItemsSource.Cast<Fazenda>().First(f => f.Nome == "Fazenda Santa Rita"));
            await app.UntilPage<NewPointPage>();
            await app.TapGesture("LocalizaionCommand");
            await app.Until(() => ((NewPointViewModel)AppHost.CurrentPage.BindingContext).Position.Latitude != 0, "the GPS position");
            await app.Tap("DoneCommand");
            await app.UntilPage<ConfirmationPage>();
            await app.Tap("VOLTAR");
            await app.UntilPage<PointsPage>();
            return ((PointsViewModel)app.Page.BindingContext).Pontos.First(p => p.PontoNome == nome);
        }

        /// <summary>Counts moths per pest on a point and saves the collection.</summary>
        public static async Task NewCollection(AppDriver app, PontoView ponto, int helicoverpa, int heliothis)
        {
            await app.TapRow(app.Find<BindableListView>(l => true), ponto);
            await app.UntilPage<PointInfoPage>();
            await app.Tap("INICIAR COLETA");
            await app.UntilPage<NewCollectPage>();
            await app.TapGesture("FindCultureCommand");
            await app.UntilPage<CultureSelectionPage>();
            var cultures = app.Find<BindableListView>(l => true);
            await app.TapRow(cultures, cultures.ItemsSource.Cast<object>().First());
            await app.UntilPage<NewCollectPage>();
            await app.TapGesture("FindLeafStageCommand");
            await app.UntilPage<LeafStageSelectionPage>();
            var stages = app.Find<BindableListView>(l => true);
            await app.TapRow(stages, stages.ItemsSource.Cast<object>().First());
            await app.UntilPage<NewCollectPage>();
            await app.Tap("APONTAR PRAGAS");
            await app.UntilPage<BugsCollectPage>();
            for (var i = 0; i < helicoverpa; i++)
                await app.TapGesture("MothAddCommand");
            await app.TapGesture("SecondPragaPressed");
            for (var i = 0; i < heliothis + 1; i++)
                await app.TapGesture("MothAddCommand");
            await app.TapGesture("MothSubCommand");
            await app.Tap("DoneCommand");
            await app.UntilPage<ConfirmationPage>();
            await app.Tap("VOLTAR");
            await app.UntilPage<MenuPage>();
        }

        private static async Task Sync(AppDriver app)
        {
            var syncs = HostTracker.Calls.Count(c => c == "Download AutoSync");
            await app.Tap("SincronizarCommand");
            await app.Until(() => HostTracker.Calls.Count(c => c == "Download AutoSync") == syncs + 1 && AppHost.CurrentPage is MenuPage, "the sync");
        }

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
                Assert.Equal(-23.31, stored.PosicaoLatitude);

                await app.Tap("PontosPressedCommand");
                await app.UntilPage<PointsPage>();
                await app.Ui(() => { ((PointsViewModel)AppHost.CurrentPage.BindingContext).EditPointCommand.Execute(ponto); return true; });
                await app.UntilPage<NewPointPage>();
                await app.Type("Nome", "Armadilha Sul");
                await app.Tap("DoneCommand");
                await app.UntilPage<ConfirmationPage>();
                await app.Ui(() => AppHost.CurrentPage.Navigation.PopToRootAsync());
                await Sync(app);
                Assert.Equal("Armadilha Sul", Db.PontoRepository.GetById(ponto.PontoId).Nome);
                Assert.True(Db.PontoRepository.GetById(ponto.PontoId).RowVersao > stored.RowVersao);
            }
        }

        [Fact]
        public async Task PointNeedsANameAndAFarm()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                await app.Tap("PontosPressedCommand");
                await app.UntilPage<PointsPage>();
                await app.TapGesture("AddPontoCommand");
                await app.UntilPage<NewPointPage>();
                await app.Type("Nome", "Sem fazenda");
                await app.Tap("DoneCommand");
                await app.Until(() => AppHost.Alerts.Count == 1, "the alert");
                Assert.IsType<NewPointPage>(app.Page);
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
                await NewCollection(app, ponto, 3, 1);

                var coleta = Db.ColetaRepository.GetAll().Single();
                var indicadores = Db.ColetaIndicadorRepository.Find(i => i.ColetaId == coleta.Id).ToList();
                Assert.Equal(4, indicadores.Count);
                Assert.Equal(3, indicadores.Single(i => i.PragaId == 3).Valor);
                Assert.Equal(1, indicadores.Single(i => i.PragaId == 1).Valor);

                await Sync(app);
                Assert.NotEqual(0, Db.ColetaRepository.GetById(coleta.Id).RowVersao);
                Assert.Empty(Db.ColetaRepository.GetAllCreated());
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
                await app.Ui(() => AppHost.CurrentPage.Navigation.PopToRootAsync());

                await app.Tap("ColetasPressedCommand");
                await app.UntilPage<CollectHistoryPage>();
                var history = (CollectHistoryViewModel)app.Page.BindingContext;
                var item = history.ColetasGrouped.Single().Single();
                Assert.Equal("Armadilha Norte", item.PontoNome);

                await app.Ui(() => { history.ItemClickedCommand.Execute(item); return true; });
                await app.UntilPage<BugsCollectPage>();
                Assert.Equal(2, ((BugsCollectViewModel)app.Page.BindingContext).MothNumber);
                await app.Ui(() => AppHost.CurrentPage.Navigation.PopAsync());
                await app.UntilPage<CollectHistoryPage>();

                await app.Ui(() => { history.DeleteCommand.Execute(item); return true; });
                await app.Until(() => history.ColetasGrouped.Count == 0, "the deletion");
                Assert.True(Db.ColetaRepository.GetAllDeleted().Any());
            }
        }
    }
}

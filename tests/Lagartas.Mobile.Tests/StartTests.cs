/*
 * Drives the app through sign-in, registration, token renewal, syncing and the side menu, each
 * test inside its own AppDriver that is disposed at the end. The checks read state from Settings,
 * from a DataService over the ISQLite dependency, and from the host's recorded Calls, Alerts and
 * toasts. Each check therefore depends on the UI step awaited just before it. A second Start
 * within a test restarts the app on the settings and database left by the first run, which is how
 * the signed-in start paths are exercised.
 */
using System.Linq;
using System.Threading.Tasks;
using Lagartas.Host;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Services;
using Xamarin.Forms;
using Xunit;

namespace Lagartas.Mobile.Tests
{
    public class StartTests
    {
        [Fact]
        public async Task SignedOutShowsLoginAndGoodCredentialsSyncIntoTheMenu()
        {
            using (var app = new AppDriver())
            {
                await app.Start();
                Assert.IsType<NavigationPage>(Application.Current.MainPage);
                Assert.IsType<LoginPage>(app.Page);

                await app.Type("User", AppDriver.Coletor);
                await app.Type("Password", AppDriver.Senha);
                await app.Tap("CONECTAR");
                await app.UntilPage<MenuPage>();

                Assert.IsType<RootPage>(Application.Current.MainPage);
                Assert.True(Settings.IsLogged);
                Assert.Equal(AccessLevel.COLETOR, Settings.AccessLevel);
                // A non-empty LastSync shows that the first sync after login finished.
                Assert.NotEqual(string.Empty, Settings.LastSync);
                var data = new DataService(DependencyService.Get<ISQLite>());
                Assert.Equal(AppDriver.Coletor, data.GetUsuario().Email);
                Assert.Equal(2, data.GetAllEstados().Count);
                // Only farms flagged CanAccess are compared, sorted by name, so the order in which
                // the repository returns them does not matter.
                Assert.Equal(new[] { "Fazenda Boa Vista", "Fazenda Santa Rita" }, new Repositories.UnitOfWork(DependencyService.Get<ISQLite>()).FazendaRepository.Find(f => f.CanAccess).Select(f => f.Nome).OrderBy(n => n));
                // The tracker keeps one text entry per tracked event, and this login's exact entry
                // is matched.
                Assert.Contains($"Login {AppDriver.Coletor} 2", HostTracker.Calls);

                // Started again while signed in, the app records the login and opens the menu at once.
                HostTracker.Calls.Clear();
                // Calls were cleared just before, so the entry found next can only come from this
                // second start.
                await app.Start();
                Assert.IsType<RootPage>(Application.Current.MainPage);
                Assert.Contains($"Login {AppDriver.Coletor} 2", HostTracker.Calls);
            }
        }

        /// <summary>
        /// Each row pairs an input with the single alert it must raise: a wrong password, a user
        /// that is not an e-mail, and an empty password.
        /// </summary>
        [Theory]
        [InlineData("coletor@lagartas.example", "errada", "Usuário ou senha incorretos: Tente novamente")]
        [InlineData("coletor", "coletor123", "Email Inválido: Por favor digite um email válido")]
        [InlineData("coletor@lagartas.example", "", "Campo obrigatório não preenchido: Por favor digite sua senha")]
        public async Task BadCredentialsShowTheirAlert(string user, string password, string alert)
        {
            using (var app = new AppDriver())
            {
                await app.Start();
                await app.Type("User", user);
                await app.Type("Password", password);
                await app.Tap("CONECTAR");
                // Waits for any alert rather than for a page change, because a refused login stays
                // on LoginPage.
                await app.Until(() => AppHost.Alerts.Count > 0, "an alert");

                // Comparing to a one-item array also proves that no second alert appeared.
                Assert.Equal(new[] { alert }, AppHost.Alerts);
                Assert.IsType<LoginPage>(app.Page);
                Assert.False(Settings.IsLogged);
            }
        }

        [Fact]
        public async Task RegisteredUserCanLogIn()
        {
            using (var app = new AppDriver())
            {
                await app.Start();
                await app.Tap("Para fazer parte, clique aqui");
                await app.UntilPage<RegisterPage>();
                await app.Type("Name", "Ana");
                await app.Type("Surname", "Costa");
                await app.Type("Email", "ana@lagartas.example");
                await app.Type("Senha", "segredo1");
                await app.Type("ConfirmacaoSenha", "outra");
                await app.Tap("CADASTRAR");
                // A mismatched confirmation keeps the form open and only shows a toast, so the
                // same fields are reused below with a matching confirmation.
                await app.Until(() => HostToastNotifier.Shown.Contains("A Confirmação da senha deve ser igual à senha digitada"), "the toast");
                Assert.IsType<RegisterPage>(app.Page);

                await app.Type("ConfirmacaoSenha", "segredo1");
                await app.Tap("CADASTRAR");
                await app.UntilPage<ConfirmationPage>();
                await app.Tap("VOLTAR");
                await app.UntilPage<LoginPage>();

                await app.Type("User", "ana@lagartas.example");
                await app.Type("Password", "segredo1");
                await app.Tap("CONECTAR");
                await app.UntilPage<MenuPage>();
                // A self-registered user gets PUBLICO access, unlike the seeded collector's
                // COLETOR.
                Assert.Equal(AccessLevel.PUBLICO, Settings.AccessLevel);
            }
        }

        [Fact]
        public async Task RejectedTokenIsRenewedWithTheStoredCredentials()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                var data = new DataService(DependencyService.Get<ISQLite>());
                var token = data.GetUsuario().Token;

                // The server restarts and forgets its tokens: the next sync is refused, and the
                // app logs in again with the stored e-mail and password.
                app.Server.Dispose();
                // The new server uses the same URI and seed file, so the stored credentials still
                // match while the old token is unknown to it.
                using (var restarted = new Server.ApiServer(app.ApiUri, app.SeedFile))
                {
                    restarted.Start();
                    // Clearing LastSync turns it into a marker: it stays empty after the refused
                    // sync and is set only by a sync that succeeds.
                    Settings.LastSync = string.Empty;
                    await app.Tap("SincronizarCommand");
                    // Waits for both a replaced token and the return to the menu, since renewal
                    // ends on MenuPage.
                    await app.Until(() => data.GetUsuario().Token != token && AppHost.CurrentPage is MenuPage, "a new token");
                    // Renewing the token alone does not count as a sync.
                    Assert.Equal(string.Empty, Settings.LastSync);

                    await app.Tap("SincronizarCommand");
                    await app.Until(() => Settings.LastSync != string.Empty, "the sync with the new token");
                    Assert.True(Settings.IsLogged);
                }
            }
        }

        [Fact]
        public async Task MenuSyncsModallyAndTheSideMenuSetsTheMapAndSignsOut()
        {
            using (var app = new AppDriver())
            {
                await app.LogIn();
                await app.Tap("SincronizarCommand");
                // The modal sync is recognised by two AutoSync downloads in the tracker together
                // with the menu being current again.
                await app.Until(() => HostTracker.Calls.Count(c => c == "Download AutoSync") == 2 && AppHost.CurrentPage is MenuPage, "the modal sync");
                Assert.Contains("Download UserSync", HostTracker.Calls);

                var root = (RootPage)Application.Current.MainPage;
                var master = root.Master;
                // SendClicked raises the button's Clicked event as a press would, run inside
                // app.Ui like every other UI step here.
                await app.Ui(() => { ((IButtonController)AppHost.Descendants(master).OfType<Button>().First(b => b.Text == "Satélite")).SendClicked(); return true; });
                Assert.Equal(Xamarin.Forms.Maps.MapType.Satellite, Settings.MapType);
                // Choosing satellite highlights its own button in the view model and clears the
                // map button's highlight.
                Assert.Equal(Resources.Colors.MainGreenColor, ((ViewModels.RootViewModel)root.BindingContext).SateliteBackgroudColor);
                Assert.Equal(Color.Transparent, ((ViewModels.RootViewModel)root.BindingContext).MapaBackgroudColor);

                // The first Switch in the side menu is taken to be the map-on-startup toggle.
                await app.Ui(() => AppHost.Descendants(master).OfType<Switch>().First().IsToggled = true);
                Assert.True(Settings.ShowMapOnStartup);

                // Started again, the menu opens the map at once.
                await app.Start();
                await app.UntilPage<MonitoringPage>();
                // Start builds a new RootPage, so root and master are fetched again; the earlier
                // references belong to the previous page.
                root = (RootPage)Application.Current.MainPage;
                master = root.Master;

                // The map's menu item opens the side menu.
                await app.Ui(() =>
                {
                    // The toolbar item is found by its bound command and activated through
                    // IMenuItemController, which runs that command.
                    var map = AppHost.CurrentPage;
                    ((IMenuItemController)map.ToolbarItems.First(t => t.Command == ((ViewModels.MonitoringViewModel)map.BindingContext).MenuClickedCommand)).Activate();
                    return true;
                });
                Assert.True(root.IsPresented);

                // Home brings the menu back from the page shown.
                Task TapMenu(Command command) => app.Ui(() =>
                {
                    // A menu entry is the first view with a tap recognizer carrying the command,
                    // and its first recognizer is expected to be that one.
                    var view = AppHost.Descendants(master).OfType<View>().First(v => v.GestureRecognizers.OfType<TapGestureRecognizer>().Any(t => t.Command == command));
                    ((TapGestureRecognizer)view.GestureRecognizers[0]).SendTapped(view);
                    return true;
                });
                var menu = (ViewModels.RootViewModel)root.BindingContext;
                await TapMenu(menu.HomeTappedCommand);
                await app.UntilPage<MenuPage>();

                await TapMenu(menu.SairTappedCommand);
                await app.UntilPage<LoginPage>();
                Assert.False(Settings.IsLogged);
                // Signing out clears the stored user from the database as well as the login flag.
                Assert.Null(new DataService(DependencyService.Get<ISQLite>()).GetUsuario());
            }
        }
    }
}

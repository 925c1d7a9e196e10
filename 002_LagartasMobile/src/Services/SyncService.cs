/*
 * Wraps the remote API calls that keep the local SQLite store and user session in step with the
 * server, so pages get a plain bool, list or null instead of handling network errors. Every data
 * method first passes CheckReachabilityAndToken, which pings the API host and refreshes an expired
 * token. It then builds the matching Remote class around the shared ISQLite connection and maps
 * failures to false or null. An Unauthorized response triggers UpdateToken before returning, so
 * only a later call benefits from the new token. Login stores the user and credentials that
 * UpdateToken later reuses, and Logout wipes that state and returns to the login page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Remotes;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Lagartas.Mobile.Models;
using Plugin.Connectivity;
using System.Threading;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Extensions;
using Lagartas.Mobile.Resources;

namespace Lagartas.Mobile.Services
{
    /// <summary>
    /// Has no fields; each call looks up the ISQLite connection from DependencyService and creates
    /// fresh Remote and DataService objects, so instances hold no state of their own.
    /// </summary>
    public class SyncService
    {
        public SyncService()
        {

        }

        /// <summary>
        /// Returns true only if all eleven basic-table downloads and the GetAccess call finish
        /// without throwing, and false for no network, a failed token refresh or any error.
        /// </summary>
        public async Task<bool> SyncTabelasBasicas(CancellationToken ct, IProgress<double> progress)
        {
            if (!await CheckReachabilityAndToken())
                return false;

            var conn = DependencyService.Get<ISQLite>();

            try
            {
                // All eleven requests are started here before anything is awaited, so they run at
                // the same time.
                List<Task> getMetadataTasks = new List<Task>();

                getMetadataTasks.Add(new AccountRemote(conn).GetUserRoles(ct));
                getMetadataTasks.Add(new CulturaGrupoRemote(conn).GetAll(ct));
                getMetadataTasks.Add(new CulturaRemote(conn).GetAll(ct));
                getMetadataTasks.Add(new EstadioFenologicoRemote(conn).GetAll(ct));
                getMetadataTasks.Add(new IndicadorRemote(conn).GetAll(ct));
                getMetadataTasks.Add(new PragaRemote(conn).GetAll(ct));
                getMetadataTasks.Add(new RegionalRemote(conn).GetAll(ct));
                getMetadataTasks.Add(new RegiaoRemote(conn).GetAll(ct));
                getMetadataTasks.Add(new MunicipioRemote(conn).GetAll(ct));
                getMetadataTasks.Add(new EstadoRemote(conn).GetAll(ct));
                getMetadataTasks.Add(new FazendaRemote(conn).GetAll(ct));
                
                // Waits for the requests in whatever order they finish, so progress can be
                // reported per completed request rather than only at the end.
                while(getMetadataTasks.Any())
                {
                    // With ConfigureAwait(false), the rest of this method may continue off the UI
                    // thread, including the progress reports and GetAccess.
                    var finishedTask = await Task.WhenAny(getMetadataTasks).ConfigureAwait(false);
                    // Task.WhenAny never throws for a failed task, so awaiting the finished task
                    // rethrows its exception into the catch blocks below; requests still pending
                    // are then left running and never awaited.
                    await finishedTask;
                    // The report comes before Remove, so Count still includes the finished task
                    // and is never zero here; with eleven tasks the first report is 1/11 and the
                    // last is 1/1.
                    progress.Report(1.0 / getMetadataTasks.Count);

                    getMetadataTasks.Remove(finishedTask);
                }
                
                // Runs only after every request above has completed successfully; any earlier
                // failure jumps to a catch and skips it.
                await new FazendaRemote(conn).GetAccess(ct);

                return true;
            }
            catch (RequestException ex)
            {
                // The token is refreshed, but the method still returns false, so the caller has to
                // run the sync again to use the new token.
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }        

        /// <summary>
        /// Asks ColetaRemote.LoadMore for records older than olderRegister and returns true
        /// whenever the call itself succeeds, including when it returns zero records.
        /// </summary>
        public async Task<bool> LoadMoreColetas(long olderRegister, CancellationToken ct)
        {
            if (!await CheckReachabilityAndToken())
                return false;

            var conn = DependencyService.Get<ISQLite>();

            try
            {
                var qtty = await new ColetaRemote(conn).LoadMore(olderRegister, ct);

                // A result of 0 means the server has nothing older, so the HasColetaToLoad flag is
                // turned off until Logout sets it back to true.
                if(qtty == 0)
                {
                    Settings.HasColetaToLoad = false;
                    "Não existem mais coletas a serem carregadas".ToToast(ToastNotificationType.Info);
                }

                return true;
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs ColetaRemote.Sincronizar and then reports progress 1 in a single step. Because the
        /// report only happens after the call succeeds, a failure leaves progress where it was.
        /// </summary>
        public async Task<bool> SyncColetas(CancellationToken ct, IProgress<double> progress)
        {
            if (!await CheckReachabilityAndToken())
                return false;

            var conn = DependencyService.Get<ISQLite>();

            try
            {
                await new ColetaRemote(conn).Sincronizar(ct);

                progress.Report(1);

                return true;
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as SyncColetas, but for PontoRemote: it reports a single step
        /// of 1 on success and returns false on any failure.
        /// </summary>
        public async Task<bool> SyncPontos(CancellationToken ct, IProgress<double> progress)
        {
            if (!await CheckReachabilityAndToken())
                return false;

            var conn = DependencyService.Get<ISQLite>();

            try
            {
                await new PontoRemote(conn).Sincronizar(ct);

                progress.Report(1);

                return true;
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when the network is unreachable or the request
        /// fails, so callers can tell "no data" apart from "could not load".
        /// </summary>
        public async Task<List<PontoMapa>> GetAllMapaPontos(CancellationToken ct)
        {
            if (!await CheckReachabilityAndToken())
                return null;

            var conn = DependencyService.Get<ISQLite>();
            try
            {
                return await new PontoRemote(conn).GetAllActivePontos(ct);
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Combines the local map point's name and coordinates with two server averages into one
        /// PontoInfo, or returns null if either request fails.
        /// </summary>
        public async Task<PontoInfo> GetPontoInfo(PontoMapa ponto, CancellationToken ct)
        {
            if (!await CheckReachabilityAndToken())
                return null;

            var conn = DependencyService.Get<ISQLite>();
            try
            {
                var remote = new PontoRemote(conn);
                // Both averages are requested before either is awaited, so the two calls run in
                // parallel.
                var taskNoturna = remote.GetMediaNoturna(ponto.PontoId, ct);
                var taskMensal = remote.GetMediaMensal(ponto.PontoId, ct);

                // Task.WhenAll throws if either request fails, so reaching the next statement
                // means both finished successfully. This is why reading .Result there does not
                // block.
                await Task.WhenAll(taskNoturna, taskMensal);

                return new PontoInfo
                {
                    Nome = ponto.PontoNome,
                    PosicaoLatitude = ponto.Latitude,
                    PosicaoLongitude = ponto.Longitude,
                    MediaMensal = taskMensal.Result,
                    MediaNoturna = taskNoturna.Result,
                };
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Each GetMediaNoturna and GetMediaMensal overload takes an Estado, Regional, Regiao,
        /// Municipio or list of points. Apart from the list version, they pass the area through to
        /// the ReportsRemote method of the same name and return null on any failure.
        /// </summary>
        public async Task<List<MediaPraga>> GetMediaNoturna(Estado estado, CancellationToken ct)
        {
            if (!await CheckReachabilityAndToken())
                return null;

            var conn = DependencyService.Get<ISQLite>();
            try
            {
                return await new ReportsRemote(conn).GetMediaNoturna(estado, ct);
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MediaPraga>> GetMediaNoturna(Regional regional, CancellationToken ct)
        {
            if (!await CheckReachabilityAndToken())
                return null;

            var conn = DependencyService.Get<ISQLite>();
            try
            {
                return await new ReportsRemote(conn).GetMediaNoturna(regional, ct);
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MediaPraga>> GetMediaNoturna(Regiao regiao, CancellationToken ct)
        {
            if (!await CheckReachabilityAndToken())
                return null;

            var conn = DependencyService.Get<ISQLite>();
            try
            {
                return await new ReportsRemote(conn).GetMediaNoturna(regiao, ct);
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MediaPraga>> GetMediaNoturna(Municipio municipio, CancellationToken ct)
        {
            if (!await CheckReachabilityAndToken())
                return null;

            var conn = DependencyService.Get<ISQLite>();
            try
            {
                return await new ReportsRemote(conn).GetMediaNoturna(municipio, ct);
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike the area overloads, this one takes point ids and goes through PontoRemote instead
        /// of ReportsRemote.
        /// </summary>
        public async Task<List<MediaPraga>> GetMediaNoturna(List<long> pontos, CancellationToken ct)
        {
            if (!await CheckReachabilityAndToken())
                return null;

            var conn = DependencyService.Get<ISQLite>();
            try
            {
                return await new PontoRemote(conn).GetMediaNoturna(pontos, ct);
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MediaPraga>> GetMediaMensal(Estado estado, CancellationToken ct)
        {
            if (!await CheckReachabilityAndToken())
                return null;

            var conn = DependencyService.Get<ISQLite>();
            try
            {
                return await new ReportsRemote(conn).GetMediaMensal(estado, ct);
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MediaPraga>> GetMediaMensal(Regional regional, CancellationToken ct)
        {
            if (!await CheckReachabilityAndToken())
                return null;

            var conn = DependencyService.Get<ISQLite>();
            try
            {
                return await new ReportsRemote(conn).GetMediaMensal(regional, ct);
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MediaPraga>> GetMediaMensal(Regiao regiao, CancellationToken ct)
        {
            if (!await CheckReachabilityAndToken())
                return null;

            var conn = DependencyService.Get<ISQLite>();
            try
            {
                return await new ReportsRemote(conn).GetMediaMensal(regiao, ct);
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<List<MediaPraga>> GetMediaMensal(Municipio municipio, CancellationToken ct)
        {
            if (!await CheckReachabilityAndToken())
                return null;

            var conn = DependencyService.Get<ISQLite>();
            try
            {
                return await new ReportsRemote(conn).GetMediaMensal(municipio, ct);
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.Unauthorized)
                {
                    await UpdateToken();
                }
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }       

        /// <summary>
        /// Checks only reachability, not CheckReachabilityAndToken, because there is no stored user
        /// or token yet. It returns IncorrectCredentials only for that server problem code and Fail
        /// for everything else.
        /// </summary>
        public async Task<LoginResult> Login(String username, String password)
        {
            Uri apiUri = new Uri(Settings.ApiURI);
            int port = apiUri.Port;
            string baseUrl = apiUri.GetComponents(UriComponents.AbsoluteUri & ~UriComponents.Port, UriFormat.UriEscaped);

            // The third argument is a 5000 ms timeout for the reachability check.
            bool reachable = await CrossConnectivity.Current.IsRemoteReachable(baseUrl, port, 5000);

            if (!reachable)
                return LoginResult.Fail;

            try
            {
                // AccountRemote is created without the ISQLite connection here, the same way
                // UpdateToken creates it.
                var tokenDTO = await new AccountRemote().GetToken(username, password);

                // The password is stored as given in PasswordHash, because UpdateToken later sends
                // it back to GetToken to get a fresh token without asking the user again.
                var user = new Usuario
                {
                    Email = username,
                    Token = tokenDTO.access_token,
                    TokenExpirationTime = tokenDTO.expires,
                    PasswordHash = password,
                    UserName = tokenDTO.userName
                };

                var conn = DependencyService.Get<ISQLite>();
                var dataService = new DataService(conn);
                dataService.SaveUsuario(user);

                // Settings are updated only after the user has been saved, so IsLogged becomes
                // true only once a stored user exists for CheckReachabilityAndToken to read.
                Settings.AccessLevel = tokenDTO.Roles.ToAccessLevel();
                Settings.UserId = tokenDTO.userId;
                Settings.IsLogged = true;

                DependencyService.Get<ITracker>().Login(username, (int)Settings.AccessLevel);

                return LoginResult.Success;
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.IncorrectCredentials)
                {
                    return LoginResult.IncorrectCredentials;
                }
                else
                {
                    return LoginResult.Fail;
                }
            }
            catch (Exception)
            {
                return LoginResult.Fail;
            }
        }

        /// <summary>
        /// Acts as the gate used by every data method: it returns false when the host cannot be
        /// reached or when an expired token cannot be renewed, and true otherwise.
        /// </summary>
        private async Task<bool> CheckReachabilityAndToken()
        {
            Uri apiUri = new Uri(Settings.ApiURI);
            int port = apiUri.Port;
            string baseUrl = apiUri.GetComponents(UriComponents.AbsoluteUri & ~UriComponents.Port, UriFormat.UriEscaped);

            bool reachable = await CrossConnectivity.Current.IsRemoteReachable(baseUrl, port, 5000);

            if (!reachable)
                return false;

            var conn = DependencyService.Get<ISQLite>();
            var dataService = new DataService(conn);
            var user = dataService.GetUsuario();

            // Compares local DateTime.Now with the stored expiry, so the token is renewed only
            // after it has expired, not shortly before.
            if (DateTime.Now > user.TokenExpirationTime)
            {
                var updated = await UpdateToken();
                return updated ? true : false;
            }

            return true;
        }

        /// <summary>
        /// Gets a new token with the stored username and password, then saves it along with its
        /// expiry. It also refreshes AccessLevel because the server may return different roles.
        /// </summary>
        public async Task<bool> UpdateToken()
        {
            var conn = DependencyService.Get<ISQLite>();

            try
            {
                var dataService = new DataService(conn);
                var user = dataService.GetUsuario();

                // This sends user.UserName, which comes from the token response, and not the Email
                // the user typed at login.
                var tokenDTO = await new AccountRemote().GetToken(user.UserName, user.PasswordHash);

                user.Token = tokenDTO.access_token;
                user.TokenExpirationTime = tokenDTO.expires;

                // The user is saved before AccessLevel is changed, so a failure in GetToken leaves
                // both the stored token and the settings unchanged.
                dataService.SaveUsuario(user);

                Settings.AccessLevel = tokenDTO.Roles.ToAccessLevel();

                return true;
            }
            catch (RequestException ex)
            {
                if (ex.ProblemCode == ProblemCode.IncorrectCredentials)
                {
                    // Acesso revogado, forçar logout
                    Logout();
                }

                // Any failure other than revoked credentials keeps the old, expired token, so the
                // next CheckReachabilityAndToken call will try to refresh it again.
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Clears local data and settings back to a logged-out state, then shows the login page. It
        /// can be reached from UpdateToken on a background thread.
        /// </summary>
        public void Logout()
        {
            var conn = DependencyService.Get<ISQLite>();
            var dataService = new DataService(conn);
            // Drops the local tables, including the stored user, so GetUsuario has nothing to
            // return until the next Login.
            dataService.DropTables();

            Settings.LastSync = string.Empty;
            Settings.IsLogged = false;
            Settings.WarningCounter = 0;
            Settings.MapType = MapType.Street;
            Settings.UserId = 0;
            // Resets the flag that LoadMoreColetas turns off when no older records are left, so
            // the next user can load records again.
            Settings.HasColetaToLoad = true;

            // Changing MainPage must happen on the UI thread, and this method may run on a pool
            // thread after a ConfigureAwait(false) continuation.
            Device.BeginInvokeOnMainThread(() =>
            {
                Application.Current.MainPage = new NavigationPage(new LoginPage())
                {
                    BarBackgroundColor = Colors.MainGreenColor,
                    BarTextColor = Colors.LightTextColor
                };
            });

            // This runs right after the page swap is queued, so the tracker logout may happen
            // before the login page appears.
            DependencyService.Get<ITracker>().Logout();
        }
    }
}

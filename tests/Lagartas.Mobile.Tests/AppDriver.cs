using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Lagartas.Host;
using Lagartas.Server;
using Xamarin.Forms;
using Xunit;

namespace Lagartas.Mobile.Tests
{
    /// <summary>
    /// Starts the replacement server and the app through the host, on a fresh data folder, and
    /// drives the app's pages as a user's taps would.
    /// </summary>
    public class AppDriver : IDisposable
    {
        public const string Coletor = "coletor@lagartas.example";
        public const string Senha = "coletor123";

        public ApiServer Server { get; }
        public string DataFolder { get; }
        public string SeedFile { get; } = Path.Combine(Path.GetDirectoryName(typeof(AppDriver).Assembly.Location), "seed.json");
        public string ApiUri { get; }

        public AppDriver()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            ApiUri = $"http://127.0.0.1:{port}/";
            Server = new ApiServer(ApiUri, SeedFile);
            Server.Start();
            DataFolder = Path.Combine(Path.GetTempPath(), "lagartas-" + Guid.NewGuid().ToString("N"));
            AppHost.Init(DataFolder, ApiUri, -23.31, -51.16);
            AppHost.Alerts.Clear();
            HostTracker.Calls.Clear();
            HostToastNotifier.Shown.Clear();
            AppHost.AlertAnswer = true;
            AppHost.Main.Errors.Clear();
        }

        public Task<App> Start() => AppHost.Start();

        /// <summary>Runs on the main thread, as the platform runs a tap.</summary>
        public Task<T> Ui<T>(Func<T> function) => AppHost.Main.IsCurrent ? Task.FromResult(function()) : AppHost.Main.Run(function);

        public Page Page => Ui(() => AppHost.CurrentPage).Result;

        /// <summary>Waits until the condition holds on the main thread; fails after 20 seconds.</summary>
        public async Task Until(Func<bool> condition, string what)
        {
            for (var i = 0; i < 400; i++)
            {
                if (await Ui(condition))
                    return;
                await Task.Delay(50);
            }
            throw new TimeoutException("Never happened: " + what + "; page " + Page.GetType().Name + ", errors: " + string.Join("; ", AppHost.Main.Errors));
        }

        public Task UntilPage<T>() where T : Page => Until(() => AppHost.CurrentPage is T, typeof(T).Name);

        public T Find<T>(Func<T, bool> match) where T : Element
        {
            return Ui(() => AppHost.Descendants(AppHost.CurrentPage).OfType<T>().First(match)).Result;
        }

        /// <summary>Taps the button with the text, or bound to the view model's command of that name.</summary>
        public Task Tap(string button) => Ui(() =>
        {
            ((IButtonController)AppHost.Descendants(AppHost.CurrentPage).OfType<Button>()
                .First(b => b.Text == button || Bound(b, button, b.Command))).SendClicked();
            return true;
        });

        /// <summary>Taps the view that holds a gesture recognizer bound to the command named.</summary>
        public Task TapGesture(string commandPath) => Ui(() =>
        {
            var view = AppHost.Descendants(AppHost.CurrentPage).OfType<View>()
                .First(v => v.GestureRecognizers.OfType<TapGestureRecognizer>().Any(t => Bound(t, commandPath, t.Command)));
            view.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(view);
            return true;
        });

        /// <summary>Whether the command is the one that the target's view model holds under the name.</summary>
        private static bool Bound(BindableObject target, string path, System.Windows.Input.ICommand command)
        {
            var context = target.BindingContext;
            var property = context?.GetType().GetProperty(path);
            return command != null && property != null && ReferenceEquals(property.GetValue(context), command);
        }

        /// <summary>Types into the entry whose text is bound to the view model's property.</summary>
        public Task Type(string property, string text) => Ui(() =>
        {
            foreach (var entry in AppHost.Descendants(AppHost.CurrentPage).OfType<InputView>())
            {
                var bound = entry.BindingContext?.GetType().GetProperty(property);
                if (bound == null)
                    continue;
                var old = entry.Text;
                entry.Text = "\u2063";
                if (Convert.ToString(bound.GetValue(entry.BindingContext)) == "\u2063")
                {
                    entry.Text = text;
                    return true;
                }
                entry.Text = old;
            }
            throw new InvalidOperationException("No entry bound to " + property);
        });

        /// <summary>Taps the row of a list that shows the item.</summary>
        public Task TapRow(ListView list, object item) => Ui(() =>
        {
            list.NotifyRowTapped(list.ItemsSource.Cast<object>().ToList().IndexOf(item), null);
            return true;
        });

        /// <summary>Posts the JSON to the server as the collector, as another device would; returns the answer.</summary>
        public async Task<string> PostAsColetor(string path, string json)
        {
            using (var client = new System.Net.Http.HttpClient { BaseAddress = new Uri(ApiUri) })
            {
                var form = new System.Net.Http.FormUrlEncodedContent(new System.Collections.Generic.Dictionary<string, string> { { "userName", Coletor }, { "password", Senha }, { "grant_type", "password" } });
                var token = Newtonsoft.Json.Linq.JObject.Parse(await (await client.PostAsync("/token", form)).Content.ReadAsStringAsync())["access_token"];
                client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", (string)token);
                return await (await client.PostAsync(path, new System.Net.Http.StringContent(json, System.Text.Encoding.UTF8, "application/json"))).Content.ReadAsStringAsync();
            }
        }

        public async Task LogIn()
        {
            await Start();
            await Type("User", Coletor);
            await Type("Password", Senha);
            await Tap("CONECTAR");
            await UntilPage<Pages.MenuPage>();
        }

        public void Dispose()
        {
            Server.Dispose();
            // Lets what the app still has running finish before the next test starts an app.
            for (int quiet = 0, i = 0; quiet < 5 && i < 100; i++, System.Threading.Thread.Sleep(100))
                quiet = AppHost.Main.IsIdle ? quiet + 1 : 0;
            Directory.Delete(DataFolder, true);
            Assert.Empty(AppHost.Main.Errors);
        }
    }
}

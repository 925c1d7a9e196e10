// Part of the host (stubs/Host): starts the app as the Android head does (Forms' services, the
// device services, new App(), OnStart), and finds and taps the views of the page shown.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Lagartas.Mobile;
using Lagartas.Mobile.Interfaces;
using Plugin.Geolocator;
using Plugin.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Lagartas.Host
{
    public static class AppHost
    {
        public static MainThread Main { get; private set; }

        /// <summary>The alerts shown, as "title: message".</summary>
        public static List<string> Alerts { get; } = new List<string>();

        /// <summary>The button that the user presses on the next alerts: accept (true) or cancel.</summary>
        public static bool AlertAnswer { get; set; } = true;

        public static void Init(string dataFolder, string apiUri, double latitude, double longitude)
        {
            if (Main == null)
            {
                Main = new MainThread();
                Device.PlatformServices = new PlatformServices(Main);
                DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
                DependencyService.Register<ISQLite, HostSQLite>();
                DependencyService.Register<IDeviceInfo, HostDeviceInfo>();
                DependencyService.Register<IStatusBarColor, HostStatusBarColor>();
                DependencyService.Register<ITimer, HostTimer>();
                DependencyService.Register<IToastNotifier, HostToastNotifier>();
                DependencyService.Register<ITracker, HostTracker>();
                Main.Idle += ShowCurrentPage;
                MessagingCenter.Subscribe<Page, AlertArguments>(Main, Page.AlertSignalName, (page, alert) =>
                {
                    Console.WriteLine($"ALERT {alert.Title}: {alert.Message}");
                    lock (Alerts)
                        Alerts.Add($"{alert.Title}: {alert.Message}");
                    alert.SetResult(AlertAnswer || alert.Cancel == null);
                });
                MessagingCenter.Subscribe<Page, ActionSheetArguments>(Main, Page.ActionSheetSignalName, (page, sheet) =>
                {
                    Console.WriteLine($"ACTION SHEET {sheet.Title}: {string.Join(", ", sheet.Buttons)}");
                    sheet.SetResult(AlertAnswer ? sheet.Buttons.FirstOrDefault() : sheet.Cancel);
                });
            }
            Directory.CreateDirectory(dataFolder);
            HostSQLite.DataFolder = dataFolder;
            CrossSettings.FilePath = Path.Combine(dataFolder, "settings.txt");
            if (apiUri != null)
                Lagartas.Mobile.Helpers.Settings.ApiURI = apiUri;
            CrossGeolocator.Fix = new Plugin.Geolocator.Abstractions.Position { Latitude = latitude, Longitude = longitude };
        }

        private static Page _shown;

        /// <summary>
        /// Tells a page when it comes into view or leaves it, as the platform does.
        /// </summary>
        private static void ShowCurrentPage()
        {
            var page = Application.Current?.MainPage == null ? null : CurrentPage;
            if (page != _shown)
            {
                var hidden = _shown;
                _shown = page;
                ((IPageController)hidden)?.SendDisappearing();
                ((IPageController)page)?.SendAppearing();
            }
        }

        /// <summary>Creates the app and starts it, as the platform does.</summary>
        public static Task<App> Start()
        {
            return Main.Run(() =>
            {
                var app = new App();
                Application.Current = app;
                app.PropertyChanged += (sender, e) =>
                {
                    if (e.PropertyName == nameof(Application.MainPage))
                        Attach(app.MainPage);
                };
                Attach(app.MainPage);
                typeof(Application).GetMethod("SendStart", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(app, null);
                return app;
            });
        }

        /// <summary>Marks a page as shown by the platform, so that its alerts are sent.</summary>
        private static void Attach(Page page)
        {
            typeof(VisualElement).GetProperty("IsPlatformEnabled", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(page, true);
        }

        /// <summary>The page that the user sees: the top modal, else the current page of the navigation.</summary>
        public static Page CurrentPage
        {
            get
            {
                var app = Application.Current;
                Page page = app.MainPage.Navigation.ModalStack.LastOrDefault() ?? app.MainPage;
                while (true)
                {
                    if (page is MasterDetailPage master)
                        page = master.Detail;
                    else if (page is NavigationPage navigation)
                        page = navigation.CurrentPage;
                    else
                        return page;
                }
            }
        }

        /// <summary>The elements under an element, depth first.</summary>
        public static IEnumerable<Element> Descendants(Element element)
        {
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                yield return child;
                foreach (var descendant in Descendants(child))
                    yield return descendant;
            }
        }

        /// <summary>Whether an element is shown: it and each of its parents below the page are visible.</summary>
        private static bool Shown(Element element, Page page)
        {
            for (; element != null && element != page; element = element.Parent)
                if (element is VisualElement visual && !visual.IsVisible)
                    return false;
            return true;
        }

        /// <summary>The texts that a page shows: its title and its labels, buttons and entries.</summary>
        public static IEnumerable<string> Texts(Page page)
        {
            yield return "[" + page.Title + "]";
            foreach (var element in Descendants(page).OfType<VisualElement>().Where(v => Shown(v, page)))
            {
                if (element is Label label && !string.IsNullOrEmpty(label.Text))
                    yield return label.Text;
                else if (element is Button button)
                    yield return "(" + button.Text + ")";
                else if (element is Entry entry)
                    yield return "<" + (entry.Text ?? entry.Placeholder) + ">";
                else if (element is ListView list && list.ItemsSource != null)
                    foreach (var item in list.ItemsSource)
                        yield return "- " + item;
            }
        }
    }
}

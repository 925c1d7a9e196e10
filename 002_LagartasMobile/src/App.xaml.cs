/*
 * Picks the first page from the saved login state: a logged-in user is reported to the tracker and
 * sent to the root page, anyone else to a login page inside a navigation bar. Start and resume run
 * the position update on a background task.
 */
using System.Threading.Tasks;
using AutoMapper;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Resources;
using Lagartas.Mobile.Services;
using Xamarin.Forms;

namespace Lagartas.Mobile
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            // Mappings and dimensions are set up before any page is built.
            DtoMappings.Map();
            Dimens.InitializeDimens();

            if (Settings.IsLogged)
            {
                var sqlite = DependencyService.Get<ISQLite>();
                var dataService = new DataService(sqlite);

                var user = dataService.GetUsuario();
                var tracker = DependencyService.Get<ITracker>();
                // The access level enum is sent as its integer value.
                tracker.Login(user.Email, (int)Settings.AccessLevel);

                MainPage = new RootPage();
            }
            else
            {
                MainPage = new NavigationPage(new LoginPage())
                {
                    BarBackgroundColor = Colors.MainGreenColor,
                    BarTextColor = Colors.LightTextColor
                };
            }
        }

        protected override void OnStart()
        {
            if (Settings.IsLogged)
            {
                // Task.Run keeps the position update off the UI thread.
                Task.Run(LocationService.UpdateUserPosition);
            }
        }

        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
            // Unlike OnStart, this runs without checking the login flag.
            Task.Run(LocationService.UpdateUserPosition);
        }
    }
}

/*
 * The menu screen gets one lazily created Command per entry, and each runs an async handler that
 * mostly pushes a page onto the Navigation given to the constructor. IsBusy, inherited from
 * BaseViewModel, is the shared guard: a handler returns at once while another holds it, sets it
 * before awaiting and clears it after, so repeated taps during a transition push nothing extra.
 * The points and collections entries also check Settings.AccessLevel and show an info toast
 * instead when the level is PUBLICO. Sync starts a tracker download and then shows a modal loading
 * page.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Extensions;
using Lagartas.Mobile.Resources;
using Lagartas.Mobile.Interfaces;

namespace Lagartas.Mobile.ViewModels
{
    public class MenuViewModel : BaseViewModel
    {
        /// <summary>
        /// The navigation is passed to the base class, and every handler below pushes its pages
        /// through it.
        /// </summary>
        public MenuViewModel(INavigation Navigation)
            : base(Navigation)
        {
        }

        #region Pontos
        /// <summary>
        /// Backing field for the command, built on the first read of the property so bindings
        /// always get the same instance.
        /// </summary>
        Command pontosPressedCommand;
        public const string PontosPressedCommandPropertyName = "PontosPressedCommand";

        public Command PontosPressedCommand
        {
            get
            {
                return pontosPressedCommand ??
                       (pontosPressedCommand =
                           new Command(async () => await ExecutePontosPressedCommand()));
            }
        }

        protected async Task ExecutePontosPressedCommand()
        {
            // At PUBLICO level only the toast is shown; IsBusy is never read or set on that path.
            if (Settings.AccessLevel != AccessLevel.PUBLICO)
            {
                // A second tap while any handler of this view model is still awaiting returns here
                // without navigating.
                if (IsBusy)
                    return;
                IsBusy = true;

                // navigate to points
                await Navigation.PushAsync(new PointsPage());
                // Cleared only after PushAsync completes, so the guard covers the whole page
                // transition.
                IsBusy = false;
            }
            else
                "Você não possui acesso a esta funcionalidade".ToToast(ToastNotificationType.Info);


        }
        #endregion


        #region Coletas
        Command coletasPressedCommand;
        public const string ColetasPressedCommandPropertyName = "ColetasPressedCommand";

        public Command ColetasPressedCommand
        {
            get
            {
                return coletasPressedCommand ??
                       (coletasPressedCommand =
                           new Command(async () => await ExecuteColetasPressedCommand()));
            }
        }

        /// <summary>
        /// Same access check and busy guard as the points entry, but it opens the collection
        /// history page.
        /// </summary>
        protected async Task ExecuteColetasPressedCommand()
        {
            if (Settings.AccessLevel != AccessLevel.PUBLICO)
            {
                if (IsBusy)
                    return;
                IsBusy = true;

                // navigate to collect list
                await Navigation.PushAsync(new CollectHistoryPage());

                IsBusy = false;
            }
            else
                "Você não possui acesso a esta funcionalidade".ToToast(ToastNotificationType.Info);
        }
        #endregion

        #region Monitoramento
        Command monitoramentoPressedCommand;
        public const string MonitoramentoPressedCommandPropertyName = "MonitoramentoPressedCommand";

        public Command MonitoramentoPressedCommand
        {
            get
            {
                return monitoramentoPressedCommand ??
                       (monitoramentoPressedCommand =
                           new Command(async () => await ExecuteMonitoramentoPressedCommand()));
            }
        }

        /// <summary>
        /// Monitoring has no access-level check, so every level reaches this page.
        /// </summary>
        protected async Task ExecuteMonitoramentoPressedCommand()
        {
            if (IsBusy)
                return;
            IsBusy = true;

            // navigate to monitoring
            await Navigation.PushAsync(new MonitoringPage());

            IsBusy = false;
        }
        #endregion


        #region Relatorios
        Command relatoriosPressedCommand;
        public const string LoginCommandPropertyName = "RelatoriosPressedCommand";

        public Command RelatoriosPressedCommand
        {
            get
            {
                return relatoriosPressedCommand ??
                       (relatoriosPressedCommand =
                           new Command(async () => await ExecuteRelatoriosPressedCommand()));
            }
        }

        /// <summary>
        /// Reports also skip the access-level check and use only the busy guard.
        /// </summary>
        protected async Task ExecuteRelatoriosPressedCommand()
        {
            if (IsBusy)
                return;
            IsBusy = true;

            // navigate to reports
            await Navigation.PushAsync(new ReportsPage());

            IsBusy = false;
        }
        #endregion

        #region Sincronizar

        Command sincronizarCommand;
        public const string SincronizarCommandPropertyName = "SincronizarCommand";

        public Command SincronizarCommand
        {
            get
            {
                return sincronizarCommand ??
                       (sincronizarCommand =
                           new Command(async () => await ExecuteSincronizarCommand()));
            }
        }

        protected async Task ExecuteSincronizarCommand()
        {
            if (IsBusy)
                return;
            IsBusy = true;

            // call service
            DependencyService.Get<ITracker>().Download("UserSync");

            // show loading page
            await Navigation.PushModalAsync(new LoadingPage(true));

            // The flag is cleared once the modal push returns, not when the download finishes.
            IsBusy = false;
        }

        #endregion

        #region Programa
        Command programaPressedCommand;
        public const string ProgramaPressedCommandPropertyName = "ProgramaPressedCommand";

        public Command ProgramaPressedCommand
        {
            get
            {
                return programaPressedCommand ??
                       (programaPressedCommand =
                           new Command(async () => await ExecuteProgramaPressedCommand()));
            }
        }

        protected async Task ExecuteProgramaPressedCommand()
        {
            if (IsBusy)
                return;
            IsBusy = true;

            // workaround to set header colors to this page
            ((NavigationPage)((MasterDetailPage)Application.Current.MainPage).Detail).BarBackgroundColor = Colors.MainGreenColor;

            // navigate to programa
            await Navigation.PushAsync(new ProgramPage());

            IsBusy = false;
        }
        #endregion
    }
}

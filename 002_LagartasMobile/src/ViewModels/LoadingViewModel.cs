/*
 * Runs three server syncs in a row from the main thread. All three share one cancellation token
 * and one progress reporter that feeds SyncProgress, and the bar is reset to zero between steps.
 * Only when every step reports success is the last-sync time stored in Settings and
 * UpdateLastSyncMessage sent, which RootViewModel uses to refresh its text. Leaving the page
 * follows either way.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Messages;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Services;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    /// <summary>
    /// Syncs the basic tables, the points and the collections with the server, showing each step
    /// and its progress, then goes on to RootPage, or closes itself when shown modally. Cancel
    /// stops the sync and goes on the same way.
    /// </summary>
    public class LoadingViewModel : BaseViewModel
    {
        private readonly bool _modal;
        /// <summary>
        /// One source serves the whole sync: CancelCommand cancels it and every step gets its
        /// token, so a single tap reaches whichever step is running.
        /// </summary>
        private readonly CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

        public LoadingViewModel(INavigation Navigation, bool modal) : base(Navigation)
        {
            _modal = modal;

            // Starts once the page that shows it is in place.
            Device.BeginInvokeOnMainThread(async () => await ExecuteSync());
        }

        public const string SyncTextPropertyName = "SyncText";
        private string syncText = string.Empty;
        public string SyncText
        {
            get { return syncText; }
            set
            {
                if (syncText != value)
                {
                    syncText = value;
                    OnPropertyChanged(SyncTextPropertyName);
                }
            }
        }

        public const string SyncProgressPropertyName = "SyncProgress";
        private double syncProgress;
        public double SyncProgress
        {
            get { return syncProgress; }
            set
            {
                if (syncProgress != value)
                {
                    syncProgress = value;
                    OnPropertyChanged(SyncProgressPropertyName);
                }
            }
        }

        private Command cancelCommand;
        public const string CancelCommandPropertyName = "CancelCommand";
        public Command CancelCommand => cancelCommand ?? (cancelCommand = new Command(() => _cancellationTokenSource.Cancel()));

        protected async Task ExecuteSync()
        {
            var syncService = new SyncService();
            var ct = _cancellationTokenSource.Token;
            // Progress<T> posts each report to the synchronization context that is current when it
            // is created, here the main thread, so SyncProgress is set where bindings expect it.
            var progress = new Progress<double>(value => SyncProgress = value);

            SyncText = "Sincronizando dados básicos";
            var synced = await syncService.SyncTabelasBasicas(ct, progress);

            SyncProgress = 0;
            SyncText = "Sincronizando pontos";
            // &= still awaits each later step after a failed one, and synced stays true only if
            // all three returned true; for example, true, false, true gives false.
            synced &= await syncService.SyncPontos(ct, progress);

            SyncProgress = 0;
            SyncText = "Sincronizando coletas";
            synced &= await syncService.SyncColetas(ct, progress);

            if (synced)
            {
                var now = DateTime.Now;
                Settings.LastSync = now.ToString("dd/MM/yyyy HH:mm");
                MessagingCenter.Send(new UpdateLastSyncMessage { Date = now }, UpdateLastSyncMessage.UpdateLastSync);
            }

            // When shown modally, it pops back to the page that opened it. Otherwise RootPage
            // replaces the main page only for a logged-in user, and if there is none the loading
            // page stays.
            if (_modal)
                await Navigation.PopModalAsync();
            else if (Settings.IsLogged)
                Application.Current.MainPage = new RootPage();
        }
    }
}

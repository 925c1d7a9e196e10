/*
 * Lets the user check points in the inherited PontosSource list and then fetch and show their
 * night averages. Item taps and the select-all command toggle IsChecked on the points and keep
 * ButtonVisibility in step with whether anything is checked. The add command checks connectivity,
 * gathers the checked point ids, asks SyncService.GetMediaNoturna for the data under a shared
 * cancellation token, and pushes a NightAveragePage with the result. Dispose cancels that token,
 * so a response that arrives after the view model is gone shows no alert and opens no page.
 */
namespace Lagartas.Mobile.ViewModels
{
    using Lagartas.Mobile.Models;
    using Lagartas.Mobile.Pages;
    using Lagartas.Mobile.Services;
    using Plugin.Connectivity;
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    public class PointAverageViewModel : PointsViewModel
    {
        /// <summary>
        /// Shared by every fetch and cancelled only by Dispose; ExecuteAddPontoCommand replaces it
        /// when it is already cancelled, so a later request does not start cancelled.
        /// </summary>
        CancellationTokenSource _cancellationTokenSource;
        
        public PointAverageViewModel(INavigation Navigation) : base(Navigation)
        {
            _cancellationTokenSource = new CancellationTokenSource();
        }

        protected override async Task ExecuteItemClickedCommand(object parameter)
        {
            var selected = (PontoView)parameter;

            // A tap always flips the state, so tapping the same point twice leaves it as it was;
            // SelectAllChecked is not touched here.
            selected.IsChecked = !selected.IsChecked;

            // The button stays visible while at least one point among PontosSource is checked,
            // including points hidden by a search filter, since those are sent too.
            if (PontosSource.Any(e => e.IsChecked))
            {
                ButtonVisibility = true;
            }
            else
            {
                ButtonVisibility = false;
            }
        }

        protected override async Task ExecuteAddPontoCommand()
        {
            // IsBusy stays true from here until every exit path below, so repeated taps during a
            // request are ignored instead of sending duplicate fetches.
            if (IsBusy)
                return;

            IsBusy = true;

            if (!CrossConnectivity.Current.IsConnected)
            {
                // The alert is queued on the UI thread and not awaited, so IsBusy is released at
                // once and the user can retry as soon as the connection returns.
                Device.BeginInvokeOnMainThread(() => 
                    Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor verifique sua conexão com a internet", "OK"));

                IsBusy = false;
                return;
            }

            IsLoading = true;

            var checkedItems = PontosSource.Where(e => e.IsChecked);
            // Ids come from every checked point in PontosSource, including any hidden by a search
            // filter; ToList fixes the selection before the await.
            var checkedItemsIds = checkedItems.Select(e => e.PontoId).ToList();

            var service = new SyncService();

            // A cancelled source can never be reset, so a new one is needed; otherwise the request
            // would be cancelled before it starts.
            if (_cancellationTokenSource.IsCancellationRequested)
            {
                _cancellationTokenSource = new CancellationTokenSource();
            }

            // A null result is treated as failure, and cancellation is checked on the token after
            // the await to tell a failure apart from a Dispose during the call.
            var noturnaResult = await service.GetMediaNoturna(checkedItemsIds, _cancellationTokenSource.Token);

            // IsLoading only covers the network call, while IsBusy stays set until the alert or
            // navigation has finished.
            IsLoading = false;

            // When the token was cancelled, neither branch runs, so a disposed view model neither
            // shows an alert nor navigates.
            if (noturnaResult == null && !_cancellationTokenSource.IsCancellationRequested)
            {
                await Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados",
                    "Por favor tente novamente mais tarde",
                    "OK");
                
                IsBusy = false;
                return;
            }
            else if (!_cancellationTokenSource.IsCancellationRequested)
            {
                await Navigation.PushAsync(new NightAveragePage(noturnaResult));
            }

            IsBusy = false;
        }

        #region Binding Properties

        /// <summary>
        /// Separate from IsBusy: it goes true only after the connectivity check passes, so the
        /// offline path never shows the loading state.
        /// </summary>
        public const string IsLoadingPropertyName = "IsLoading";
        bool _isLoading = false;
        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                if (_isLoading == value)
                    return;

                _isLoading = value;
                OnPropertyChanged(IsLoadingPropertyName);
            }
        }

        bool buttonVisibility;
        const string ButtonVisibilityPropertyName = "ButtonVisibility";
        public bool ButtonVisibility
        {
            get { return buttonVisibility; }
            set
            {
                if (ButtonVisibility == value)
                    return;

                buttonVisibility = value;
                OnPropertyChanged(ButtonVisibilityPropertyName);
            }
        }

        bool searchBarFocus;
        const string SearchBarFocusPropertyName = "SearchBarFocus";
        public bool SearchBarFocus
        {
            get { return searchBarFocus; }
            set
            {
                if (SearchBarFocus == value)
                    return;

                searchBarFocus = value;

                // The select-all control is hidden while the search bar has focus and shown again
                // when focus leaves.
                if (SearchBarFocus)
                {
                    SelectAllVisibility = false;
                }
                else
                {
                    SelectAllVisibility = true;
                }

                OnPropertyChanged(SearchBarFocusPropertyName);
            }
        }

        bool selectAllChecked;
        const string SelectAllCheckedPropertyName = "SelectAllChecked";
        public bool SelectAllChecked
        {
            get { return selectAllChecked; }
            set
            {
                if (SelectAllChecked == value)
                    return;

                selectAllChecked = value;
                OnPropertyChanged(SelectAllCheckedPropertyName);
            }
        }

        bool selectAllVisibility = true;
        const string SelectAllVisibilityPropertyName = "SelectAllVisibility";
        public bool SelectAllVisibility
        {
            get { return selectAllVisibility; }
            set
            {
                if (SelectAllVisibility == value)
                    return;

                selectAllVisibility = value;
                OnPropertyChanged(SelectAllVisibilityPropertyName);
            }
        }

        Command selectAllCommand;
        public const string SelectAllCommandPropertyName = "SelectAllCommand";
        public Command SelectAllCommand
        {
            get
            {
                return selectAllCommand ?? (selectAllCommand = new Command(() => {
                    ExecuteSelectAllCommand();
                }));
            }
        }

        /// <summary>
        /// Acts as a toggle driven by SelectAllChecked, which only this method changes; if the user
        /// has unchecked single items after a select-all, the next call still clears every point.
        /// </summary>
        protected void ExecuteSelectAllCommand()
        {
            if (SelectAllChecked)
            {
                foreach (var c in PontosSource)
                {
                    c.IsChecked = false;
                }

                SelectAllChecked = false;
                ButtonVisibility = false;
            }
            else
            {
                foreach (var c in PontosSource)
                {
                    c.IsChecked = true;
                }

                SelectAllChecked = true;
                // The OR keeps the button as it was when PontosSource is empty (Count 0) and turns
                // it on when there is at least one point.
                ButtonVisibility |= (PontosSource.Count > 0);
            }
        }

        #endregion

        public override void Dispose()
        {
            // Cancelling before base.Dispose lets an in-flight GetMediaNoturna call see the
            // cancellation when it returns.
            _cancellationTokenSource.Cancel();

            base.Dispose();
        }
    }
}

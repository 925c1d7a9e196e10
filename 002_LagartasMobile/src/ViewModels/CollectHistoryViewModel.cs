/*
 * Backs a page that lists coleta records from the local SQLite-backed DataService, grouped by the
 * calendar day of DataColeta. Initialize loads the full list into ColetasSource, and delete,
 * search and load-more all rebuild ColetasGrouped from that shared list. Commands open a coleta on
 * BugsCollectPage, delete one after confirmation inside a TransactionScope, and ask SyncService
 * for more records after the last one loaded. Changes to the search text arm an injected timer
 * whose Elapsed handler filters the list. InitializeToken must run before LoadMoreCommand or
 * CancelToken, since both use the token source it creates.
 */
using Lagartas.Mobile.Extensions;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Models.Views;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Repositories;
using Lagartas.Mobile.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    public class CollectHistoryViewModel : BaseViewModel
    {
        /// <summary>
        /// Obtained from DependencyService; the Search setter arms it, and its Elapsed event runs
        /// OnSearch.
        /// </summary>
        private ITimer _searchTimer;
        /// <summary>
        /// Created only by InitializeToken; its token goes to SyncService.LoadMoreColetas, and
        /// CancelToken cancels it.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        public CollectHistoryViewModel(INavigation Navigation)
            :base(Navigation)
        {
            Initialize();
            _searchTimer = DependencyService.Get<ITimer>();
            _searchTimer.Elapsed += OnSearch;
        }

        /// <summary>
        /// Reloads from the database and regroups without filtering, so any text in Search is not
        /// reapplied here; it runs from the constructor and after a successful load-more.
        /// </summary>
        public void Initialize()
        {          
            // Taken from the persisted Settings flag rather than computed from the loaded list.
            HasMoreToLoad = Settings.HasColetaToLoad;

            var sqliteRepo = DependencyService.Get<ISQLite>();
            var service = new DataService(sqliteRepo);
            ColetasSource = service.GetColetasViewModel();
            // GroupBy applies no sort: groups follow the order in which each day first appears, so
            // rows from day A, day B, day A give a group for A with two rows, then a group for B.
            ColetasGrouped = ColetasSource.GroupBy(e => e.DataColeta.Date).ToList();
            HasColetas = ColetasSource.Count > 0;
        }

        /// <summary>
        /// Unfiltered list; ColetasGrouped is always derived from it.
        /// </summary>
        private List<ColetaView> ColetasSource { get; set; }
            
        private List<IGrouping<DateTime, ColetaView>> coletasGrouped;
        private string ColetasGroupedPropertyName = "ColetasGrouped";
        /// <summary>
        /// The setter raises PropertyChanged on every assignment, even for an equal value, so each
        /// regroup refreshes the bound list.
        /// </summary>
        public List<IGrouping<DateTime, ColetaView>> ColetasGrouped
        {
            get { return coletasGrouped; }
            set
            {
                coletasGrouped = value;
                OnPropertyChanged(ColetasGroupedPropertyName);
            }
        }

        private bool isLoadingMore;
        private string IsLoadingMorePropertyName = "IsLoadingMore";

        public bool IsLoadingMore
        {
            get { return isLoadingMore; }
            set
            {
                isLoadingMore = value;
                OnPropertyChanged(IsLoadingMorePropertyName);
            }
        }

        private bool hasMoreToLoad;
        private string HasMoreToLoadPropertyName = "HasMoreToLoad";

        public bool HasMoreToLoad
        {
            get { return hasMoreToLoad; }
            set
            {
                hasMoreToLoad = value;
                OnPropertyChanged(HasMoreToLoadPropertyName);
            }
        }

        private string title = "Coletas Realizadas";
        private string TitlePropertyName = "Title";

        public string Title
        {
            get { return title; }
            set
            {
                // Compares against the current Title and notifies only on a real change.
                if(value != Title)
                {
                    title = value;
                    OnPropertyChanged(TitlePropertyName);
                }
            }
        }

        private bool _hasColetas;
        private string HasColetasPropertyName = "HasColetas";

        public bool HasColetas
        {
            get { return _hasColetas; }
            set
            {
                if (value != _hasColetas)
                {
                    _hasColetas = value;
                    OnPropertyChanged(HasColetasPropertyName);
                }
            }
        }

        private string _search;
        private string SearchPropertyName = "Search";

        public string Search
        {
            get { return _search; }
            set
            {
                if (value != _search)
                {
                    _search = value;
                    OnPropertyChanged(SearchPropertyName);
                    // Filtering runs later from the timer's Elapsed handler rather than inline in
                    // this setter.
                    _searchTimer.SetTime(500);
                }
            }
        }

        /// <summary>
        /// Sorts by day descending before grouping, so groups come newest day first; each DateTime
        /// key becomes a DateTimeOffset through the implicit conversion.
        /// </summary>
        private ObservableCollection<Grouping<DateTimeOffset, ColetaView>> SortList(List<ColetaView> Items)
        {
            var sorted = from item in Items
                         orderby item.DataColeta.Date descending
                         group item by item.DataColeta.Date into itemsGroup
                         select new Grouping<DateTimeOffset, ColetaView>(itemsGroup.Key, itemsGroup);

            return new ObservableCollection<Grouping<DateTimeOffset, ColetaView>>(sorted);
        }

        Command itemClickedCommand;
        /// <summary>
        /// Built on first access and cached in the field.
        /// </summary>
        public Command ItemClickedCommand => itemClickedCommand ?? (itemClickedCommand = new Command(async (obj) => await ExecuteItemClickedCommand(obj)));

        protected async Task ExecuteItemClickedCommand(object parameter)
        {
            // Ignores taps while a previous open or delete is still running.
            if (IsBusy) return;
            IsBusy = true;

            var coleta = parameter as ColetaView;

            var sqliteRepo = DependencyService.Get<ISQLite>();
            var service = new DataService(sqliteRepo);
            // Loads the full record by ColetaId to pass to BugsCollectPage instead of the list
            // row.
            var coletaObj = service.GetColetaById(coleta.ColetaId);

            await Navigation.PushAsync(new BugsCollectPage(coletaObj));
            IsBusy = false;
        }

        Command deleteCommand;
        public Command DeleteCommand => deleteCommand ?? (deleteCommand = new Command(async (obj) => await ExecuteDeleteCommand(obj)));

        protected async Task ExecuteDeleteCommand(object parameter)
        {
            if (IsBusy) return;
            IsBusy = true;

            bool result = await Application.Current.MainPage.DisplayAlert("Confirmação", "Deseja realmente excluir esta coleta", "Excluir", "Cancelar");

            if (result)
            {
                var coleta = parameter as ColetaView;
                var sqliteRepo = DependencyService.Get<ISQLite>();
                // Complete is reached only after both deletes and the list update succeed; an
                // exception skips it and shows an error toast.
                using (var scope = new TransactionScope(sqliteRepo))
                {
                    try
                    {                        
                        var service = new DataService(sqliteRepo);
                        
                        //Deleta itens
                        service.DeleteColetaIndicadorByColetaId(coleta.ColetaId);
                        service.DeleteColetaById(coleta.ColetaId);

                        //Atualiza lista
                        ColetasSource.Remove(coleta);
                        // Regrouping here ignores any active Search filter, so the full list is
                        // shown again after a delete.
                        ColetasGrouped = ColetasSource
                                            .GroupBy(e => e.DataColeta.Date)
                                            .ToList();
                        HasColetas = ColetasSource.Count > 0;

                        scope.Complete();
                    }
                    catch (Exception)
                    {
                        "Não foi possível excluir esta coleta".ToToast(ToastNotificationType.Error);
                    }
                }
            }

            // Reset whether the user confirmed, cancelled or the delete failed.
            IsBusy = false;
        }

        Command loadMoreCommand;
        /// <summary>
        /// The command parameter is ignored.
        /// </summary>
        public Command LoadMoreCommand => loadMoreCommand ?? (loadMoreCommand = 
                                            new Command(async (arg) => await ExecuteLoadMoreCommand()));

        protected async Task ExecuteLoadMoreCommand()
        {
            IsLoadingMore = true;
            // The ColetaId of the last loaded row is passed to LoadMoreColetas together with the
            // token from InitializeToken.
            var lastItem = ColetasSource.Last();
            SyncService service = new SyncService();

            bool resultado = await service.LoadMoreColetas(lastItem.ColetaId, _cancellationTokenSource.Token);

            // On true the whole list is reloaded through Initialize, which also rereads
            // HasMoreToLoad from Settings; on false the current list stays.
            if (resultado)
                Initialize();

            IsLoadingMore = false;
        }

        /// <summary>
        /// Null or empty Search shows every row; otherwise a row matches if PontoNome or
        /// FazendaNome contains the text ignoring case via ToLower, so "sul" matches "Ponto Sul 2".
        /// </summary>
        private void OnSearch(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Search))
                ColetasGrouped = ColetasSource.GroupBy(c => c.DataColeta.Date).ToList();
            else
                ColetasGrouped = ColetasSource.Where(c => c.PontoNome.ToLower().Contains(Search.ToLower()) || c.FazendaNome.ToLower().Contains(Search.ToLower()))
                    .GroupBy(c => c.DataColeta.Date).ToList();
        }

        internal void InitializeToken()
        {
            // Each call replaces the source, so a token cancelled earlier does not affect later
            // loads.
            _cancellationTokenSource = new CancellationTokenSource();
        }

        public void CancelToken()
        {
            // Signals cancellation to a LoadMoreColetas call that received this token.
            _cancellationTokenSource.Cancel();
        }
    }
}

/*
 * Backs the list of points by reading every PontoView through DataService into PontosSource and
 * exposing a growing slice of it as Pontos, which LoadMoreCommand extends by PAGE_SIZE rows. Each
 * edit of Search calls SetTime on an injected timer, and the timer's Elapsed event runs OnSearch,
 * which either shows a filtered list or resets to the first page. The _isSearching flag is shared
 * by both paths, so paging is suspended while a filter is shown. A RefreshPointsMessage rereads
 * the database and restarts paging. The item, add and edit commands push the detail and editor
 * pages.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Messages;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    public class PointsViewModel : BaseViewModel
    {
        /// <summary>
        /// Number of extra rows each LoadMoreCommand run reveals; with 45 points, successive runs
        /// show 20, 40, then 45 rows.
        /// </summary>
        private const int PAGE_SIZE = 20;

        private ITimer _searchTimer;
        private bool _isSearching;
        /// <summary>
        /// How far paging has reached in PontosSource; it can pass the list size, e.g. 60 after the
        /// third run over 45 points, which stops further loads.
        /// </summary>
        private int _loadCounter;
        private bool _hasPontos = false;

        private string title = "Meus Pontos";
        readonly string TitlePropertyName = "Title";

        readonly string HasPontosPropertyName = "HasPontos";

        private ObservableCollection<PontoView> pontos;
        readonly string PontosPropertyName = "Pontos";

        readonly string SearchPropertyName = "Search";

        public PointsViewModel(INavigation Navigation) : base(Navigation)
        {
            // Runs before the timer is fetched, which works because Initialize only pages and
            // never touches _searchTimer.
            Initialize();

            MessagingCenter.Subscribe<RefreshPointsMessage>(this,
                RefreshPointsMessage.RefreshPoints,
                (sender) =>
                    {
                        // Reloads from the database and restarts at the first page whenever a
                        // RefreshPointsMessage is published.
                        Initialize();
                        return;
                    });

            _searchTimer = DependencyService.Get<ITimer>();
            _searchTimer.Elapsed += OnSearch;
        }

        /// <summary>
        /// Rereads all points, then shows the first page.
        /// </summary>
        private void Initialize()
        {
            var sqliteInterface = DependencyService.Get<ISQLite>();
            var service = new DataService(sqliteInterface);

            PontosSource = service.GetAllPontoView();

            HasPontos = PontosSource.Count > 0;

            // Resetting the counter to 0 and starting from an empty collection means the following
            // LoadMore run shows exactly the first PAGE_SIZE rows.
            _loadCounter = 0;
            Pontos = new ObservableCollection<PontoView>();
            LoadMoreCommand.Execute(null);
        }

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                if (value != Title)
                {
                    title = value;
                    OnPropertyChanged(TitlePropertyName);
                }
            }
        }

        public bool HasPontos
        {
            get
            {
                return _hasPontos;
            }
            set
            {
                if (value != _hasPontos)
                {
                    _hasPontos = value;
                    OnPropertyChanged(HasPontosPropertyName);
                }
            }
        }

        public ObservableCollection<PontoView> Pontos
        {
            get
            {
                return pontos;
            }

            set
            {
                if (value != pontos)
                {
                    pontos = value;
                    OnPropertyChanged(PontosPropertyName);
                }
            }
        }

        /// <summary>
        /// The full list read from the database; Pontos only ever holds a leading slice or a
        /// filtered subset of it.
        /// </summary>
        public List<PontoView> PontosSource { get; set; }

        private string _search;

        public string Search
        {
            get
            {
                return _search;
            }
            set
            {
                if (value != _search)
                {
                    _search = value;
                    OnPropertyChanged(SearchPropertyName);

                    // Each change calls SetTime(500) instead of filtering here; the filter runs
                    // later in OnSearch, when the timer raises Elapsed.
                    _searchTimer.SetTime(500);
                }
            }
        }

        private Command itemClickedCommand;
        public Command ItemClickedCommand
        {
            get
            {
                return itemClickedCommand ?? (itemClickedCommand = new Command(async (obj) => await ExecuteItemClickedCommand(obj)));
            }
        }

        protected virtual async Task ExecuteItemClickedCommand(object parameter)
        {
            // Stops a second tap from pushing another page while the first push is still being
            // awaited.
            if (IsBusy) return;

            IsBusy = true;

            await Navigation.PushAsync(new PointInfoPage((PontoView)parameter));

            IsBusy = false;
        }

        private Command addPontoCommand;
        public Command AddPontoCommand
        {
            get
            {
                return addPontoCommand ??
                    (addPontoCommand =
                    new Command(async () => await ExecuteAddPontoCommand()));
            }
        }

        protected virtual async Task ExecuteAddPontoCommand()
        {
            if (IsBusy) return;

            IsBusy = true;

            await Navigation.PushAsync(new NewPointPage());

            IsBusy = false;
        }

        private Command loadMoreCommand;
        public Command LoadMoreCommand
        {
            get
            {
                return loadMoreCommand ??
                    (loadMoreCommand = new Command(ExecuteLoadMoreCommand));
            }
        }

        protected void ExecuteLoadMoreCommand()
        {
            // While a filter is shown, paging does nothing, so scrolling cannot swap the filtered
            // results for an unfiltered page.
            if (!_isSearching)
            {
                // Loads stop once the counter reaches or passes the list size.
                if (_loadCounter < this.PontosSource.Count)
                {
                    _loadCounter = _loadCounter + PAGE_SIZE;
                    var result = this.PontosSource.Take(_loadCounter).ToList();

                    // A new collection replaces the old one rather than being appended to, so the
                    // setter's change notification makes the list rebind to the longer slice.
                    Pontos = new ObservableCollection<PontoView>(result);
                }
            }
        }

        private Command editPointCommand;
        public Command EditPointCommand
        {
            get
            {
                return editPointCommand ?? (editPointCommand = new Command(async (obj) => await ExecuteEditPointCommand(obj)));
            }
        }

        /// <summary>
        /// Unlike the other navigation commands this has no IsBusy check; it reloads the full point
        /// by id so the editor gets the stored record rather than the list row.
        /// </summary>
        protected async Task ExecuteEditPointCommand(object parameter)
        {
            var sqliteInterface = DependencyService.Get<ISQLite>();
            var service = new DataService(sqliteInterface);

            // The parameter is the list's PontoView of the point.
            var ponto = service.GetPontoById(((PontoView)parameter).PontoId);

            await Navigation.PushAsync(new NewPointPage(ponto));
        }

        private void OnSearch(object sender, EventArgs e)
        {
            _isSearching = true;

            if (string.IsNullOrEmpty(Search))
            {
                // Clearing the search goes straight back to the first 20 rows, drops any pages
                // loaded before the search and lets paging run again.
                _loadCounter = PAGE_SIZE;
                var result = this.PontosSource.Take(_loadCounter).ToList();

                Pontos = new ObservableCollection<PontoView>(result);
                _isSearching = false;
            }
            else
            {
                // Case-insensitive substring match on point or farm name, e.g. "boa" matches a
                // farm named "Fazenda Boa"; every match is shown at once, and _isSearching stays
                // true, so LoadMore does nothing until the search is cleared.
                var query = this.PontosSource.Where(
                    p => p.PontoNome.ToLower().Contains(Search.ToLower())
                      || p.FazendaNome.ToLower().Contains(Search.ToLower()));

                Pontos = new ObservableCollection<PontoView>(query);
            }
        }
    }
}

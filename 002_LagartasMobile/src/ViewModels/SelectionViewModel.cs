using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    /// <summary>
    /// A list to choose from, filtered by the text typed in its search bar; a tap sends the item
    /// chosen to the page that asked for it and goes back.
    /// </summary>
    public abstract class SelectionViewModel<T> : BaseViewModel
    {
        private readonly List<T> _source;
        private readonly string _itemsPropertyName;

        protected SelectionViewModel(INavigation Navigation, IEnumerable<T> source, string itemsPropertyName) : base(Navigation)
        {
            _itemsPropertyName = itemsPropertyName;
            Items = _source = source.ToList();
        }

        private List<T> items;
        protected List<T> Items
        {
            get { return items; }
            set
            {
                items = value;
                OnPropertyChanged(_itemsPropertyName);
            }
        }

        /// <summary>Whether the item shows for the filter typed.</summary>
        protected abstract bool Matches(T item, string filter);

        /// <summary>Sends the item chosen to whoever subscribed to it.</summary>
        protected abstract void Send(T item);

        protected static bool Contains(string text, string filter)
        {
            return (text ?? string.Empty).ToLower().Contains(filter.ToLower());
        }

        public const string FilterPropertyName = "Filter";
        private string filter;
        public string Filter
        {
            get { return filter; }
            set
            {
                if (filter != value)
                {
                    filter = value;
                    OnPropertyChanged(FilterPropertyName);
                    Items = string.IsNullOrEmpty(value) ? _source : _source.Where(item => Matches(item, value)).ToList();
                }
            }
        }

        private Command itemClickedCommand;
        public Command ItemClickedCommand => itemClickedCommand ?? (itemClickedCommand = new Command(async obj => await ExecuteItemClickedCommand(obj)));

        protected async Task ExecuteItemClickedCommand(object parameter)
        {
            if (IsBusy)
                return;
            IsBusy = true;

            Send((T)parameter);
            await Navigation.PopAsync();

            IsBusy = false;
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Messages;
using Lagartas.Mobile.Models.Views;
using Lagartas.Mobile.Services;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    /// <summary>
    /// The crops with their groups, filtered by name; a tap sends the crop chosen and goes back.
    /// </summary>
    public class CultureSelectionViewModel : BaseViewModel
    {
        private readonly List<CulturaView> _culturesSource;

        public CultureSelectionViewModel(INavigation Navigation) : base(Navigation)
        {
            _culturesSource = new DataService(DependencyService.Get<ISQLite>()).GetAllCultureView().OrderBy(c => c.Nome).ToList();
            Cultures = _culturesSource;
        }

        public const string CulturesPropertyName = "Cultures";
        private List<CulturaView> cultures;
        public List<CulturaView> Cultures
        {
            get { return cultures; }
            set
            {
                cultures = value;
                OnPropertyChanged(CulturesPropertyName);
            }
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
                    Cultures = string.IsNullOrEmpty(value) ? _culturesSource : _culturesSource
                        .Where(c => (c.Nome ?? string.Empty).ToLower().Contains(value.ToLower())).ToList();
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

            MessagingCenter.Send(new SetCultureMessage { Culture = (CulturaView)parameter }, SetCultureMessage.SetCulture);
            await Navigation.PopAsync();

            IsBusy = false;
        }
    }
}

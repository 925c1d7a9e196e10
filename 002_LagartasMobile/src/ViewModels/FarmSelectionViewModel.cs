using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Messages;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Services;
using Plugin.Geolocator.Abstractions;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    /// <summary>
    /// The farms the user may use, nearest to the given position first, filtered by name or owner;
    /// a tap sends the farm chosen and goes back.
    /// </summary>
    public class FarmSelectionViewModel : BaseViewModel
    {
        private readonly List<Fazenda> _fazendasSource;

        public FarmSelectionViewModel(INavigation Navigation, Position position) : base(Navigation)
        {
            var service = new DataService(DependencyService.Get<ISQLite>());
            _fazendasSource = service.GetAllFazendas()
                .OrderBy(f => GeoLocatorHelper.DistanceFrom(new Position { Latitude = f.PosicaoLatitude, Longitude = f.PosicaoLongitude }, position))
                .ToList();
            Fazendas = _fazendasSource;
        }

        public const string FazendasPropertyName = "Fazendas";
        private List<Fazenda> fazendas;
        public List<Fazenda> Fazendas
        {
            get { return fazendas; }
            set
            {
                fazendas = value;
                OnPropertyChanged(FazendasPropertyName);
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
                    Fazendas = string.IsNullOrEmpty(value) ? _fazendasSource : _fazendasSource
                        .Where(f => (f.Nome ?? string.Empty).ToLower().Contains(value.ToLower()) || (f.Proprietario ?? string.Empty).ToLower().Contains(value.ToLower()))
                        .ToList();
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

            MessagingCenter.Send(new SetFarmMessage { Fazenda = (Fazenda)parameter }, SetFarmMessage.SetFarm);
            await Navigation.PopAsync();

            IsBusy = false;
        }
    }
}

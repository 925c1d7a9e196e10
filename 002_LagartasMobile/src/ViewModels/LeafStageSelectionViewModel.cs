using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Messages;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Services;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    /// <summary>
    /// The growth stages of the crop's group in their display order, filtered by name; a tap sends
    /// the stage chosen and goes back.
    /// </summary>
    public class LeafStageSelectionViewModel : BaseViewModel
    {
        private readonly List<EstadioFenologico> _leafStagesSource;

        public LeafStageSelectionViewModel(INavigation Navigation, Cultura cultura) : base(Navigation)
        {
            _leafStagesSource = new DataService(DependencyService.Get<ISQLite>())
                .GetAllEstadosFenologicosByCulturaGrupo(cultura.CulturaGrupoID).OrderBy(e => e.OrdemDeExibicao).ToList();
            LeafStages = _leafStagesSource;
        }

        public const string LeafStagesPropertyName = "LeafStages";
        private List<EstadioFenologico> leafStages;
        public List<EstadioFenologico> LeafStages
        {
            get { return leafStages; }
            set
            {
                leafStages = value;
                OnPropertyChanged(LeafStagesPropertyName);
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
                    LeafStages = string.IsNullOrEmpty(value) ? _leafStagesSource : _leafStagesSource
                        .Where(e => (e.Nome ?? string.Empty).ToLower().Contains(value.ToLower())).ToList();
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

            MessagingCenter.Send(new SetLeafStageMessage { LeafStage = (EstadioFenologico)parameter }, SetLeafStageMessage.SetLeafStage);
            await Navigation.PopAsync();

            IsBusy = false;
        }
    }
}

/*
 * Lists the growth stages of the given crop's group, sorted by OrdemDeExibicao, for the shared
 * selection view model. Filtering checks the stage name, and the chosen stage is sent as a
 * SetLeafStageMessage.
 */
using System.Collections.Generic;
using System.Linq;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Messages;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Services;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    /// <summary>
    /// The growth stages of the crop's group in their display order, filtered by name.
    /// </summary>
    public class LeafStageSelectionViewModel : SelectionViewModel<EstadioFenologico>
    {
        /// <summary>
        /// Only the crop's CulturaGrupoID is read, so crops in the same group share one stage list;
        /// a null cultura throws here before the base constructor runs.
        /// </summary>
        public LeafStageSelectionViewModel(INavigation Navigation, Cultura cultura)
            : base(Navigation, new DataService(DependencyService.Get<ISQLite>())
                  .GetAllEstadosFenologicosByCulturaGrupo(cultura.CulturaGrupoID).OrderBy(e => e.OrdemDeExibicao), "LeafStages")
        {
        }

        public List<EstadioFenologico> LeafStages => Items;

        protected override bool Matches(EstadioFenologico estadio, string filter) => Contains(estadio.Nome, filter);

        protected override void Send(EstadioFenologico estadio) => MessagingCenter.Send(new SetLeafStageMessage { LeafStage = estadio }, SetLeafStageMessage.SetLeafStage);
    }
}

/*
 * Supplies the shared selection view model with every crop view from the local database, sorted by
 * name. Filtering checks the name, and the chosen crop is broadcast as a SetCultureMessage.
 */
using System.Collections.Generic;
using System.Linq;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Messages;
using Lagartas.Mobile.Models.Views;
using Lagartas.Mobile.Services;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    /// <summary>
    /// The crops with their groups, filtered by name.
    /// </summary>
    public class CultureSelectionViewModel : SelectionViewModel<CulturaView>
    {
        /// <summary>
        /// The third argument equals the name of the Cultures property below.
        /// </summary>
        public CultureSelectionViewModel(INavigation Navigation)
            : base(Navigation, new DataService(DependencyService.Get<ISQLite>()).GetAllCultureView().OrderBy(c => c.Nome), "Cultures")
        {
        }

        public List<CulturaView> Cultures => Items;

        protected override bool Matches(CulturaView cultura, string filter) => Contains(cultura.Nome, filter);

        /// <summary>
        /// Receivers subscribe under SetCultureMessage.SetCulture; this view model keeps no
        /// reference to them.
        /// </summary>
        protected override void Send(CulturaView cultura) => MessagingCenter.Send(new SetCultureMessage { Culture = cultura }, SetCultureMessage.SetCulture);
    }
}

/*
 * Lists the farms from the local database, nearest first to the position passed in. Filtering
 * checks the farm name or the owner, and the chosen farm is sent as a SetFarmMessage.
 */
using System.Collections.Generic;
using System.Linq;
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
    /// The farms the user may use, nearest to the given position first, filtered by name or owner.
    /// </summary>
    public class FarmSelectionViewModel : SelectionViewModel<Fazenda>
    {
        /// <summary>
        /// Each farm's stored coordinates become a Position so that GeoLocatorHelper.DistanceFrom
        /// can compare it with the given one; OrderBy is stable, so farms at equal distance keep
        /// the order in which GetAllFazendas returned them.
        /// </summary>
        public FarmSelectionViewModel(INavigation Navigation, Position position)
            : base(Navigation, new DataService(DependencyService.Get<ISQLite>()).GetAllFazendas()
                  .OrderBy(f => GeoLocatorHelper.DistanceFrom(new Position { Latitude = f.PosicaoLatitude, Longitude = f.PosicaoLongitude }, position)), "Fazendas")
        {
        }

        public List<Fazenda> Fazendas => Items;

        /// <summary>
        /// A farm is kept when either field contains the filter, so a search for an owner's name
        /// also finds farms whose own names do not match.
        /// </summary>
        protected override bool Matches(Fazenda fazenda, string filter) => Contains(fazenda.Nome, filter) || Contains(fazenda.Proprietario, filter);

        protected override void Send(Fazenda fazenda) => MessagingCenter.Send(new SetFarmMessage { Fazenda = fazenda }, SetFarmMessage.SetFarm);
    }
}

/*
 * Sync repository for Coleta that also returns a list of ColetaView projections through
 * GetColetaViews.
 */
using System.Collections.Generic;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Models.Views;

namespace Lagartas.Mobile.Repositories
{
    public interface IColetaRepository : IGenericSyncRepository<Coleta, long>
    {
        List<ColetaView> GetColetaViews();
    }
}

/*
 * Sync repository for Ponto, adding GetPontoViews; PontoView is imported from the ViewModels
 * namespace.
 */
using System.Collections.Generic;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.ViewModels;

namespace Lagartas.Mobile.Repositories
{
    public interface IPontoRepository : IGenericSyncRepository<Ponto, long>
    {
        List<PontoView> GetPontoViews();
    }
}

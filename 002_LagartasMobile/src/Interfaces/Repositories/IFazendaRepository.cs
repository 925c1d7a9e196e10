/*
 * Fazenda repository that adds a bulk UpdateAccess over a list of ids, returning an int.
 */
using System.Collections.Generic;
using Lagartas.Mobile.Models;

namespace Lagartas.Mobile.Interfaces.Repositories
{
    public interface IFazendaRepository : IGenericRepository<Fazenda, long>
    {
        int UpdateAccess(List<long> ids);
    }
}

/*
 * Adds sync queries to the full repository: rows returned as deleted, updated or created, the last
 * sync time as a DateTimeOffset, and SyncAll to apply a list.
 */
using System;
using System.Collections.Generic;

namespace Lagartas.Mobile.Interfaces.Repositories
{
    public interface IGenericSyncRepository<T, TKey> : IGenericRepository<T, TKey>
        where T : new()
    {
        IEnumerable<T> GetAllDeleted();
        IEnumerable<T> GetAllUpdated();
        IEnumerable<T> GetAllCreated();

        DateTimeOffset GetLastSync();

        int SyncAll(IEnumerable<T> list);
    }
}

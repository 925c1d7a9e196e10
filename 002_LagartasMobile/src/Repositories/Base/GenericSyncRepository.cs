/*
 * Adds sync queries to the generic repository over a shared SQLite connection. Each call locks the
 * shared locker, so repositories given the same object never use the connection at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using SQLite.Net;

namespace Lagartas.Mobile.Repositories.Base
{
    public class GenericSyncRepository<T, TKey> : GenericRepository<T, TKey>, IGenericSyncRepository<T, TKey> where T : BaseModel, new()
    {
        public GenericSyncRepository(SQLiteConnection context, object locker)
            :base(context, locker)
        {
            
        }

        public virtual IEnumerable<T> GetAllDeleted()
        {
            lock (Locker)
            {
                // ToList runs the query while the lock is held. Dirty rows marked deleted come
                // only from here.
                return Context.Table<T>().Where(x => x.IsDeleted && x.IsDirty).ToList();
            }
        }

        public virtual IEnumerable<T> GetAllUpdated()
        {
            lock (Locker)
            {
                // Rows that are both dirty and deleted are left to GetAllDeleted.
                return Context.Table<T>().Where(x => x.IsDirty && !x.IsDeleted).ToList();
            }
        }

        public virtual IEnumerable<T> GetAllCreated()
        {
            lock (Locker)
            {
                // A row whose change date was never set counts as created, whatever its flags.
                return Context.Table<T>().Where(x => x.DataUltimaAlteracao == default(DateTimeOffset)).ToList();
            }
        }

        public virtual int SyncAll(IEnumerable<T> list)
        {
            lock (Locker)
            {
                // Rows with an existing key are replaced, not duplicated.
                return Context.InsertOrReplaceAll(list);
            }
        }

        public DateTimeOffset GetLastSync()
        {
            lock (Locker)
            {
                var lastUpdate = Context.Table<T>().OrderByDescending(x => x.DataUltimaAlteracao).FirstOrDefault();

                if (lastUpdate == null)
                {
                    // An empty table gives the default date.
                    return default(DateTimeOffset);
                }

                return lastUpdate.DataUltimaAlteracao;
            }
        }
    }
}

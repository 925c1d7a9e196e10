/*
 * Adds write operations to the read-only repository for models that carry change flags, with most
 * writes running under the shared lock. Every insert or update sets IsDirty first. Deletion only
 * sets IsDeleted and IsDirty and then updates the row, so deleted rows stay in the table. CleanAll
 * clears IsDirty afterwards, and GetRowVersion gives the largest RowVersao stored.
 */
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using System.Linq.Expressions;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;

namespace Lagartas.Mobile.Repositories.Base
{
    public class GenericRepository<T, TKey> : GenericReadOnlyRepository<T, TKey>, IGenericRepository<T, TKey> where T : BaseModel, new()
    {
        public GenericRepository(SQLiteConnection context, object locker)
            : base(context, locker)
        {
        }

        public int Add(T entity)
        {
            lock (Locker)
            {
                entity.IsDirty = true;
                return Context.Insert(entity);
            }
        }

        /// <summary>
        /// This is a soft delete: the row is updated, not removed, so it can still be read with its
        /// flags set.
        /// </summary>
        public int Delete(T entity)
        {
            lock (Locker)
            {
                entity.IsDeleted = true;
                entity.IsDirty = true;
                return Context.Update(entity);
            }
        }

        public int Delete(Expression<System.Func<T, bool>> predicate)
        {
            lock (Locker)
            {
                // Select is lazy, so the flags are set on each row as UpdateAll enumerates it,
                // still inside the lock; the method returns the count from UpdateAll.
                var entities = Context.Table<T>().Where(predicate)
                    .Select(x =>
                    {
                        x.IsDirty = true;
                        x.IsDeleted = true;
                        return x;
                    });

                return Context.UpdateAll(entities);
            }
        }

        public int Drop()
        {
            lock (Locker)
            {
                return Context.DropTable<T>();
            }
        }

        public int Update(T entity)
        {
            lock (Locker)
            {
                entity.IsDirty = true;
                return Context.Update(entity);
            }
        }

        public T Create()
        {
            throw new System.NotSupportedException();
        }

        public void CreateTable()
        {
            Context.CreateTable<T>();
        }

        public int InsertAll(IEnumerable<T> list)
        {
            lock (Locker)
            {
                // The same lazy Select pattern marks each entity dirty as InsertAll reads it.
                var entities = list.Select<T, T>(x => { x.IsDirty = true; return x; });
                return Context.InsertAll(entities);
            }
        }

        public int UpdateAll(IEnumerable<T> list)
        {
            lock (Locker)
            {
                var entities = list.Select<T, T>(x => { x.IsDirty = true; return x; });
                return Context.UpdateAll(entities);
            }
        }

        public int CleanAll()
        {
            lock (Locker)
            {
                // Only rows with IsDirty set are rewritten, with the flag cleared; rows that are
                // already clean are not touched.
                var entities = Context.Table<T>()
                    .Where(x => x.IsDirty)
                    .Select(x => { x.IsDirty = false; return x; });

                return Context.UpdateAll(entities);
            }
        }

        public int AddOrUpdate(T entity)
        {
            lock (Locker)
            {
                entity.IsDirty = true;
                // InsertOrReplace inserts the row, or replaces the stored row that has the same
                // primary key.
                return Context.InsertOrReplace(entity);
            }
        }

        public int AddOrUpdateAll(IEnumerable<T> list)
        {
            lock (Locker)
            {
                var entities = list.Select<T, T>(x => { x.IsDirty = true; return x; });

                return Context.InsertOrReplaceAll(entities);
            }
        }

        public long GetRowVersion()
        {
            lock (Locker)
            {                
                // An empty table returns 0 without calling Max; for rows with RowVersao 3 and 7,
                // the result is 7.
                return Context.Table<T>().Count() > 0 ? Context.Table<T>().Max(e => e.RowVersao) : 0;
            }
        }
    }
}

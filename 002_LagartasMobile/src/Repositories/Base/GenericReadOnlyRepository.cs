/*
 * Wraps a SQLite.Net connection for reading rows of one table type, taking a lock object around
 * every read. The caller supplies both the connection and the lock object, so repositories built
 * with the same object exclude one another while they use the connection.
 */
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using SQLite.Net;

namespace Lagartas.Mobile.Repositories.Base
{   
    public class GenericReadOnlyRepository<T, TKey> : IGenericReadOnlyRepository<T, TKey>
        where T : class, new()
    {
        private SQLiteConnection _context;

        public GenericReadOnlyRepository(SQLiteConnection context, object locker)
        {
            Context = context;
            Locker = locker;
        }

        protected object Locker { get; set; }

        /// <summary>
        /// Runs raw SQL text under the lock, mapping the result columns to T's properties.
        /// </summary>
        public IEnumerable<T> Query(string query)
        {
            lock (Locker)
            {
                return Context.Query<T>(query);
            }
        }

        #region IGenericReadOnlyRepository<T> Members But With a Locker

        protected SQLiteConnection Context
        {
            get { return _context; }
            set { _context = value; }
        }

        /// <summary>
        /// The rows are read inside the lock, so no other repository writes while they are read.
        /// </summary>
        public IEnumerable<T> GetAll()
        {
            lock (Locker)
            {
                return Context.Table<T>().ToList();
            }
        }

        /// <summary>
        /// Same as GetAll: the filtered rows are read inside the lock.
        /// </summary>
        public IEnumerable<T> Find(Expression<System.Func<T, bool>> predicate)
        {
            lock (Locker)
            {
                return Context.Table<T>().Where(predicate).ToList();
            }
        }

        public T GetById(TKey id)
        {
            lock (Locker)
            {
                // Get looks the row up by primary key, so id must match T's key column.
                return Context.Get<T>(id);
            }
        }

        #endregion
    }
}

/*
 * Extends the read-only contract with writes, each returning an int. It also adds single and bulk
 * inserts, updates and upserts, and delete by entity or predicate. Table operations CreateTable,
 * Drop and CleanAll sit alongside a row version query.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Lagartas.Mobile.Interfaces.Repositories
{
    public interface IGenericRepository<T, TKey> : IGenericReadOnlyRepository<T, TKey>
        where T : new()
    {
        int Add(T entity);
        int Delete(T entity);
        int Delete(Expression<Func<T, bool>> predicate);
        int Drop();
        int Update(T entity);
        /// <summary>
        /// Create returns a T; the new() constraint permits building one without arguments.
        /// </summary>
        T Create();

        int InsertAll(IEnumerable<T> list);
        int UpdateAll(IEnumerable<T> list);

        int CleanAll();

        /// <summary>
        /// AddOrUpdate and AddOrUpdateAll sit beside the separate Add, InsertAll and UpdateAll
        /// calls.
        /// </summary>
        int AddOrUpdate(T entity);
        int AddOrUpdateAll(IEnumerable<T> list);

        void CreateTable();

        long GetRowVersion();
    }
}

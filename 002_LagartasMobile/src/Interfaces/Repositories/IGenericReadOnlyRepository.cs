/*
 * Read side of the repository contract: list all rows, filter by expression, look up by key, or
 * run a raw query string. The new() constraint lets implementations construct T.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Lagartas.Mobile.Interfaces.Repositories
{
    public interface IGenericReadOnlyRepository<T, TKey>
        where T : new()
    {
        IEnumerable<T> GetAll();
        IEnumerable<T> Find(Expression<Func<T, bool>> predicate);
        T GetById(TKey id);
        IEnumerable<T> Query(string query);
    }
}

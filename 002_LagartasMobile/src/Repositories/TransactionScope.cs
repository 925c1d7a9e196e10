/*
 * Wraps a SQLite connection in a savepoint taken during construction. Callers construct the scope,
 * do their work, call Complete to release the savepoint, and then Dispose. Dispose rolls back to
 * the savepoint if Complete was not called, and it disposes the connection in either case.
 */
using System;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using SQLite.Net;

namespace Lagartas.Mobile.Repositories
{
    /// <summary>
    /// A savepoint on a connection of the database: released by Complete, rolled back when the
    /// scope is disposed without it.
    /// </summary>
    public class TransactionScope : ITransactionScope, IDisposable
    {
        private readonly SQLiteConnection _connection;
        private readonly string _savePoint;
        /// <summary>
        /// Set only after Release returns, so if Release throws, Dispose still rolls back.
        /// </summary>
        private bool _completed;

        public TransactionScope(ISQLite sqlite)
        {
            _connection = sqlite.GetConnection();
            _savePoint = BeginTransaction();
        }

        public string BeginTransaction()
        {
            return _connection.SaveTransactionPoint();
        }

        public void EndTransaction(string savePointId)
        {
            _connection.Release(savePointId);
        }

        public void RollBack(string savePointId)
        {
            _connection.RollbackTo(savePointId);
        }

        public void Complete()
        {
            EndTransaction(_savePoint);
            _completed = true;
        }

        public void Dispose()
        {
            if (!_completed)
                RollBack(_savePoint);
            // The connection is disposed whether or not the work was completed, so it must not be
            // used after the scope ends.
            _connection.Dispose();
        }
    }
}

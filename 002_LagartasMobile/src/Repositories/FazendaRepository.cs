/*
 * Sets CanAccess on every Fazenda row: true when its Id is in ids and false otherwise, so an empty
 * list removes access to all farms. All rows are written in one transaction, and the updated count
 * is returned.
 */
using System.Collections.Generic;
using System.Linq;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Repositories.Base;
using SQLite.Net;

namespace Lagartas.Mobile.Repositories
{
	public class FazendaRepository : GenericRepository<Fazenda, long>, IFazendaRepository
	{
		#region Constructors

		public FazendaRepository(SQLiteConnection context, object locker) : base(context, locker)
		{
		}

		#endregion

		#region Methods

		public int UpdateAccess(List<long> ids)
		{
			lock (Locker)
			{
			    // The Select lambda changes each row lazily while UpdateAll enumerates it. The
			    // true argument runs the whole update as a single transaction.
			    return Context.UpdateAll(Context.Table<Fazenda>().Select(x =>
			        {
			            x.CanAccess = ids.Contains(x.Id);
						return x;
			        }), true);
			}
		}

		#endregion
	}
}

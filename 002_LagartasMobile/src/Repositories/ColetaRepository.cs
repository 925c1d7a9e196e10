/*
 * Stores field collections (Coleta) together with their indicator rows (ColetaIndicador). The
 * created and updated lists from the sync base are filled with each collection's indicators before
 * they are returned. SyncAll writes the collections and then their indicators inside one lock.
 * GetColetaViews runs a join over Coleta, Ponto and Fazenda that returns only the collections the
 * user may see, newest first.
 */
using System.Collections.Generic;
using System.Linq;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Models.Views;
using Lagartas.Mobile.Repositories.Base;
using SQLite.Net;

namespace Lagartas.Mobile.Repositories
{
	public class ColetaRepository : GenericSyncRepository<Coleta, long>, IColetaRepository
	{
		#region Constructors

		public ColetaRepository(SQLiteConnection context, object locker) : base(context, locker)
		{
		}

		#endregion

        #region Methods

        public override IEnumerable<Coleta> GetAllCreated()
        {
            lock (Locker)
            {
                // ToList fixes the items, so the indicator lists set below stay on the same
                // objects that are returned.
                var ret = base.GetAllCreated().ToList();
                foreach (var item in ret)
                {
                    // This runs one indicator query per collection; with 50 collections that makes
                    // 50 extra queries.
                    item.Indicadores = Context.Table<ColetaIndicador>().Where(e => e.ColetaId == item.Id).ToList();
                }
                return ret;
            }
        }

        public override IEnumerable<Coleta> GetAllUpdated()
        {
            lock (Locker)
            {
                var ret = base.GetAllUpdated().ToList();
                foreach (var item in ret)
                {
                    item.Indicadores = Context.Table<ColetaIndicador>().Where(e => e.ColetaId == item.Id).ToList();
                }
                return ret;
            }
        }

        public override int SyncAll(IEnumerable<Coleta> list)
        {
            // The lock holds for the collections and their indicators, so no other write comes
            // between them.
            lock (Locker)
            {
                var ret = base.SyncAll(list);
                // This loops over the input list, not the result. A collection with null
                // Indicadores leaves its stored indicators untouched, and InsertOrReplaceAll
                // replaces rows by primary key without deleting indicators that are missing from
                // the list.
                foreach (var item in list)
                {
                    if (item.Indicadores != null)
                        Context.InsertOrReplaceAll(item.Indicadores);
                }
                return ret;
            }
        }

        public List<ColetaView> GetColetaViews()
		{
			lock (Locker)
			{
                 return Context.Query<ColetaView>(Query);
            }
		}

		/// <summary>
		/// The inner joins drop collections whose Ponto or Fazenda row is not stored locally. The
		/// aliases must match ColetaView property names, because Query maps columns by name.
		/// </summary>
		private static readonly string Query =
					" SELECT Ponto.Id AS PontoId, Ponto.Nome AS PontoNome, Fazenda.Nome AS FazendaNome, " +
				    " Fazenda.Proprietario AS FazendaProp, Coleta.Id AS ColetaId, " +
					" Coleta.DataColeta AS DataColeta, Coleta.RowVersao AS RowVersao " +
					" FROM Coleta " +
					" JOIN Ponto On Ponto.Id = Coleta.PontoId " +
					" JOIN Fazenda ON Ponto.FazendaId = Fazenda.Id " +
                    " WHERE Coleta.IsDeleted = 0 AND Fazenda.CanAccess = 1 " +
					" ORDER BY Coleta.DataColeta DESC";

		#endregion
	}
}

using System.Collections.Generic;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Repositories.Base;
using Lagartas.Mobile.ViewModels;
using SQLite.Net;

namespace Lagartas.Mobile.Repositories
{
    public class PontoRepository : GenericSyncRepository<Ponto, long>, IPontoRepository
    {
        public PontoRepository(SQLiteConnection context, object locker) : base(context, locker)
        {
        }

        /// <summary>
        /// One row per undeleted point on an accessible farm, including points that have no
        /// collection yet.
        /// </summary>
        public List<PontoView> GetPontoViews()
        {
            lock (Locker)
            {
                return Context.Query<PontoView>(Query);
            }
        }

        /// <summary>
        /// The left join yields a row per collection; GROUP BY Ponto.Id collapses them to one row
        /// per point, and with MAX SQLite takes the other Coleta columns from the row of the latest
        /// collection. Points without collections have null Coleta fields.
        /// </summary>
        private static readonly string Query =
                    " SELECT Ponto.Id AS PontoId, " +
                    " Ponto.Nome AS PontoNome, " +
                    " Fazenda.Nome AS FazendaNome, " +
                    " Fazenda.Proprietario AS FazendaProp, " +
                    " Coleta.Id AS ColetaId, " +
                    " MAX(Coleta.DataColeta) AS DataColeta, " +
                    " Ponto.PosicaoLatitude AS PontoLatitude, " +
                    " Ponto.PosicaoLongitude AS PontoLongitude " +
                    " FROM Ponto " +
                    " JOIN Fazenda ON Ponto.FazendaId = Fazenda.Id " +
                    " LEFT OUTER JOIN Coleta ON Coleta.PontoId = Ponto.Id " +
                    " WHERE Ponto.IsDeleted = 0 AND Fazenda.CanAccess = 1 " +
                    " GROUP BY Ponto.Id " +
                    " ORDER BY Coleta.DataColeta DESC";
    }
}

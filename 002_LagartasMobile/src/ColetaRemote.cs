/*
 * Synchronizes Coleta records between the local SQLite store and the server's Coleta API.
 * Sincronizar first awaits the inherited Criar, Apagar and Atualizar steps in that order. It then
 * reads the repository's row version and the lowest local Id, and passes both to Sync, which pulls
 * records and merges them through the repository's SyncAll. LoadMore pulls records relative to a
 * given Id through a separate endpoint. Both requests turn a 401 into an Unauthorized
 * RequestException and any other non-success status into Fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Remotes;
using Newtonsoft.Json;
using Lagartas.Mobile.Helpers;
using Lagartas.ModelBuilder.ViewModel.Coleta;
using Lagartas.Mobile.Repositories;

namespace Lagartas.Mobile
{
    public class ColetaRemote : GenericSyncRemote<ColetaVM, Coleta>
    {
        public ColetaRemote(ISQLite dataBase): base(dataBase)
        {
        }

        /// <summary>
        /// Forms the api/{Controller}/... segment of every request URL built in this class.
        /// </summary>
        protected override string Controller
        {
            get
            {
                return "Coleta";
            }
        }

        protected override IGenericSyncRepository<Coleta, long> GetRepository()
        {
            return UnitOfWork.ColetaRepository;
        }

        public override async Task Sincronizar(CancellationToken ct)
        {
            // The three inherited steps are awaited one after another, so each finishes before the
            // next starts and all finish before the pull below.
            await Criar(ct);
            await Apagar(ct);
            await Atualizar(ct);

            var repository = GetRepository();

            long rowVersao = repository.GetRowVersion();

            // The lowest Id counts as the oldest record: with local Ids 5, 9 and 12, olderRecord
            // is 5; with no rows it stays null.
            var coletaOlder = repository.GetAll().OrderBy(e => e.Id).FirstOrDefault();

            long? olderRecord = null;
            if (coletaOlder != null)
                olderRecord = coletaOlder.Id;

            await Sync(rowVersao, olderRecord, ct);
        }
        
        public virtual async Task<int> LoadMore(long olderRecord, CancellationToken ct)
        {
            var url = $"api/{Controller}/carregarmais?olderColetaId={olderRecord}";

            var response = await Client.GetAsync(url, ct);

            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                throw new RequestException(ProblemCode.Unauthorized);

            if (!response.IsSuccessStatusCode)
                throw new RequestException(ProblemCode.Fail);

            var content = await response.Content.ReadAsStringAsync();
            var genericsDto = JsonConvert.DeserializeObject<List<ColetaVM>>(content);

            var repository = GetRepository();
            return repository.SyncAll(genericsDto.MapTo<List<Coleta>>());
        }

        /// <summary>
        /// Carrega todos os possiveis novos colets que foram criados online.
        /// </summary>
        public virtual async Task<int> Sync(long rowVersao, long? olderRecord, CancellationToken ct)
        {
            // A null olderRecord interpolates as an empty string, so the URL ends in
            // olderColetaId= with no value.
            var url = $"api/{Controller}/Sincronizar?rowVersao={rowVersao}&olderColetaId={olderRecord}";

            var response = await Client.GetAsync(url, ct);

            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                throw new RequestException(ProblemCode.Unauthorized);

            if (!response.IsSuccessStatusCode)
                throw new RequestException(ProblemCode.Fail);

            var content = await response.Content.ReadAsStringAsync();
            var genericsDto = JsonConvert.DeserializeObject<List<ColetaVM>>(content);

            var repository = GetRepository();
            return repository.SyncAll(genericsDto.MapTo<List<Coleta>>());
        }
    }
}

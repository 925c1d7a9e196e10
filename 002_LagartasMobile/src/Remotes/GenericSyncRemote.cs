/*
 * Pushes local changes of one entity type to a web API, then pulls server rows back into the local
 * SQLite store. Sincronizar runs three pushes in order (created, deleted, then updated rows) and
 * then the pull, all through the repository that GetRepository supplies. Each push serializes the
 * repository's pending models as a TDto JSON list and POSTs it to api/{Controller}/{action}/. The
 * pull GETs rows using a version number and hands them to SyncAll. Any HTTP failure becomes a
 * RequestException, which stops the remaining steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Newtonsoft.Json;

namespace Lagartas.Mobile.Remotes
{    
    /// <summary>
    /// TDto is the wire shape and TModel the stored shape; MapTo converts between them in both
    /// directions.
    /// </summary>
    public class GenericSyncRemote<TDto, TModel> : BaseRemote<TDto, TModel>
        where TDto : class, new()
        where TModel : BaseModel, new()
    {
        public GenericSyncRemote(ISQLite dataBase)
            : base(dataBase)
        {
        }


        public virtual async Task Sincronizar(CancellationToken ct)
        {
            await Criar(ct);

            await Apagar(ct);

            await Atualizar(ct);

            var repository = GetRepository();

            // The version is read only after all three pushes finish. It is the largest RowVersao
            // stored locally, or 0 for an empty table, as computed by GetRowVersion.
            var rowVersao = repository.GetRowVersion();

            await Sync(rowVersao,ct);
        }

        public virtual async Task<int> Apagar(CancellationToken ct)
        {
            var repository = GetRepository();

            var list = repository.GetAllDeleted().ToList();

            // When there is nothing to send, no request is made and the method returns 0.
            if (list != null && list.Count > 0)
            {
                var content = JsonConvert.SerializeObject(list.MapTo<List<TDto>>());

                var url = "api/" + Controller + "/Apagar/";

                var response = await Client.PostAsync(url, new StringContent(content, Encoding.UTF8, "application/json"), ct);

                // A 401 is checked first because it is also a non-success status; in the other
                // order it would be reported as a plain Fail.
                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    throw new RequestException(ProblemCode.Unauthorized);
                }

                if (!response.IsSuccessStatusCode)
                {
                    throw new RequestException(ProblemCode.Fail);
                }

                var payload = await response.Content.ReadAsStringAsync();

                // The response body is read as a bare JSON integer, which becomes the return
                // value.
                return JsonConvert.DeserializeObject<int>(payload);
            }
            return 0;
        }


        public virtual async Task<int> Atualizar(CancellationToken ct)
        {
            var repository = GetRepository();

            var list = repository.GetAllUpdated().ToList();

            // Same flow as Apagar, but for the rows the repository reports as updated.
            if (list != null && list.Count > 0)
            {
                var content = JsonConvert.SerializeObject(list.MapTo<List<TDto>>());

                var url = "api/" + Controller + "/Atualizar/";

                var response = await Client.PostAsync(url, new StringContent(content, Encoding.UTF8, "application/json"), ct);

                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    throw new RequestException(ProblemCode.Unauthorized);
                }

                if (!response.IsSuccessStatusCode)
                {
                    throw new RequestException(ProblemCode.Fail);
                }

                var payload = await response.Content.ReadAsStringAsync();

                return JsonConvert.DeserializeObject<int>(payload);
            }
            return 0;
        }


        public virtual async Task<int> Criar(CancellationToken ct)
        {
            var repository = GetRepository();

            var list = repository.GetAllCreated().ToList();

            // Same flow as Apagar, but for the rows the repository reports as created.
            if (list != null && list.Count > 0)
            {
                var content = JsonConvert.SerializeObject(list.MapTo<List<TDto>>());

                var url = "api/" + Controller + "/Criar/";

                var response = await Client.PostAsync(url, new StringContent(content, Encoding.UTF8, "application/json"), ct);

                if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                {
                    throw new RequestException(ProblemCode.Unauthorized);
                }

                if (!response.IsSuccessStatusCode)
                {
                    throw new RequestException(ProblemCode.Fail);
                }

                var payload = await response.Content.ReadAsStringAsync();

                return JsonConvert.DeserializeObject<int>(payload);
            }
            return 0;
        }

        public virtual async Task<int> Sync(long rowVersao, CancellationToken ct)
        {
            var url = "api/" + Controller + "/Sincronizar?rowVersao=" + rowVersao;

            var response = await Client.GetAsync(url, ct);

            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new RequestException(ProblemCode.Unauthorized);
            }

            if (!response.IsSuccessStatusCode)
            {
                throw new RequestException(ProblemCode.Fail);
            }

            var payload = await response.Content.ReadAsStringAsync();
            // The body is read as a JSON array of TDto; it is mapped to TModel and SyncAll's int
            // result is returned.
            var tDtos = JsonConvert.DeserializeObject<List<TDto>>(payload);

            var repository = GetRepository();

            return repository.SyncAll(tDtos.MapTo<List<TModel>>());
        }

        /// <summary>
        /// The base throws NotSupportedException, so a subclass must override this before any of
        /// the sync methods can run.
        /// </summary>
        protected virtual IGenericSyncRepository<TModel, long> GetRepository()
        {
            throw new NotSupportedException();
        }
    }
}

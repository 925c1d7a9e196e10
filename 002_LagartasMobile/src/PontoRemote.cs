/*
 * Fetches point data from the server's Ponto API: map markers for active points, and nightly or
 * monthly pest averages for one point or several. Each call sends a request through the inherited
 * Client, raises RequestException with Unauthorized on a 401 and Fail on any other non-success
 * status, then deserializes the JSON body with Newtonsoft. Average results arrive as PontoMediaVM
 * lists and are mapped to MediaPraga, while map points are returned as read. None of these methods
 * write to the local repository, which is only handed to the sync base class.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Lagartas.ModelBuilder.ViewModel.Ponto;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Remotes;
using Newtonsoft.Json;
using Lagartas.ModelBuilder.ViewModel.PontoMediaNoturnaMensal;

namespace Lagartas.Mobile
{
    public class PontoRemote : GenericSyncRemote<PontoVM, Ponto>
    {
        public PontoRemote(ISQLite dataBase) : base(dataBase) { }

        /// <summary>
        /// Route segment placed into every URI below, e.g. api/Ponto/Mapa/.
        /// </summary>
        protected override string Controller => "Ponto";

        protected override IGenericSyncRepository<Ponto, long> GetRepository()
        {
            return UnitOfWork.PontoRepository;
        }

        public async Task<List<PontoMapa>> GetAllActivePontos(CancellationToken ct)
        {
            var uri =  $"api/{Controller}/Mapa/";
            var response = await Client.GetAsync(uri, ct);
            // Checked before the general success test so a 401 gets its own problem code instead
            // of falling into Fail.
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                throw new RequestException(ProblemCode.Unauthorized);

            if (!response.IsSuccessStatusCode)
                throw new RequestException(ProblemCode.Fail);

            var json = await response.Content.ReadAsStringAsync();
            // Returned as deserialized, without the MapTo step the average methods use.
            var result = JsonConvert.DeserializeObject<List<PontoMapa>>(json);
            
            return result;
        }

        public async Task<List<MediaPraga>> GetMediaNoturna(long pontoId, CancellationToken ct)
        {
            // The id travels in the query string, so pontoId 12 requests
            // api/Ponto/MediaNoturna?pontoId=12.
            var uri = $"api/{Controller}/MediaNoturna?pontoId={pontoId}";
            var response = await Client.GetAsync(uri, ct);
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                throw new RequestException(ProblemCode.Unauthorized);

            if (!response.IsSuccessStatusCode)
                throw new RequestException(ProblemCode.Fail);

            var json = await response.Content.ReadAsStringAsync();
            var result = JsonConvert.DeserializeObject<List<PontoMediaVM>>(json);

            return result.MapTo<List<MediaPraga>>();
        }
        public async Task<List<MediaPraga>> GetMediaMensal(long pontoId, CancellationToken ct)
        {
            // Same flow as the single-id GetMediaNoturna, only against the MediaMensal route.
            var uri = $"api/{Controller}/MediaMensal?pontoId={pontoId}";
            var response = await Client.GetAsync(uri, ct);
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                throw new RequestException(ProblemCode.Unauthorized);

            if (!response.IsSuccessStatusCode)
                throw new RequestException(ProblemCode.Fail);

            var json = await response.Content.ReadAsStringAsync();
            var result = JsonConvert.DeserializeObject<List<PontoMediaVM>>(json);

            return result.MapTo<List<MediaPraga>>();
        }
        public async Task<List<MediaPraga>> GetMediaNoturna(List<long> pontosIds, CancellationToken ct)
        {
            // Batch form of the nightly route: the ids go as a JSON array in a POST body, so ids 3
            // and 7 are sent as [3,7], and the verb separates it from the single-id GET.
            var json = JsonConvert.SerializeObject(pontosIds);
            var uri = $"api/{Controller}/MediaNoturna";
            var response = await Client.PostAsync(uri,new StringContent(json, Encoding.UTF8, "application/json"), ct);
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                throw new RequestException(ProblemCode.Unauthorized);

            if (!response.IsSuccessStatusCode)
                throw new RequestException(ProblemCode.Fail);

            var jsonResult = await response.Content.ReadAsStringAsync();
            var result = JsonConvert.DeserializeObject<List<PontoMediaVM>>(jsonResult);

            return result.MapTo<List<MediaPraga>>();
        }

    }
}

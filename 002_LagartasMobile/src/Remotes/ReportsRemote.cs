/*
 * Fetches monthly and nightly pest averages from the web API for a state, regional, region or
 * municipality. The constructor reads the first stored user from the local SQLite database through
 * UnitOfWork and builds one HttpClient whose JSON accept header and bearer token every later
 * request reuses. Each fetch method builds a route from Controller plus a query key for the area's
 * Id, sends a GET, turns a 401 into an Unauthorized RequestException and any other non-success
 * status into a Fail one, then deserializes the JSON body as PontoMediaVM items and maps them to
 * MediaPraga.
 */
using System;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Repositories;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Lagartas.ModelBuilder.ViewModel.PontoMediaNoturnaMensal;

namespace Lagartas.Mobile.Remotes {
    public class ReportsRemote {
        /// <summary>
        /// Created once per instance, so the base address, timeout and headers set in the
        /// constructor apply to every request this object sends.
        /// </summary>
        private readonly HttpClient _client;
        /// <summary>
        /// Read only in the constructor, so a user who signs in after this object is built is not
        /// seen until a new instance is created.
        /// </summary>
        protected string token = string.Empty;
        public ReportsRemote(ISQLite dataBase) {
            UnitOfWork db = new UnitOfWork(dataBase);
            // Only the first stored user is used; if none exists the token keeps its initial empty
            // value.
            var usuario = db.UsuarioRepository.GetAll().FirstOrDefault();
            if (usuario != null) {
                token = usuario.Token;
            }

            // The three-argument TimeSpan is hours, minutes, seconds, so Settings.ShortTimeout is
            // taken as a number of minutes.
            _client = new HttpClient
            {
                BaseAddress = new Uri(Settings.ApiURI),
                Timeout = new TimeSpan(0, Settings.ShortTimeout, 0)
            };

            _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            // The token is copied into the default header here, so replacing the token field
            // afterwards does not change the header.
            _client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
        }
        
        /// <summary>
        /// Overriding this in a subclass changes the route segment for all eight fetch methods;
        /// with the default, an Estado whose Id is 5 is requested at
        /// api/media/MediaMensal?estadoId=5.
        /// </summary>
        protected virtual string Controller => "media";

        public async Task<List<MediaPraga>> GetMediaMensal(Estado estado, CancellationToken ct) {
            var address = $"api/{Controller}/MediaMensal?estadoId={estado.Id}";
            // Passing ct lets the caller cancel the request; the client timeout can also end it.
            HttpResponseMessage response = await _client.GetAsync(address, ct);
            // Checked before IsSuccessStatusCode because 401 is itself a non-success status; with
            // the checks swapped, an expired token would be reported as Fail instead of
            // Unauthorized.
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized) {
                throw new RequestException(ProblemCode.Unauthorized);
            }
            if (!response.IsSuccessStatusCode) {
                throw new RequestException(ProblemCode.Fail);
            }
            // The whole body is read as a string before parsing, so the full response is held in
            // memory.
            var result = await response.Content.ReadAsStringAsync();
            // The server returns view models, which are kept separate from the app's own
            // MediaPraga type.
            List<PontoMediaVM> pontoMediaViewModel = JsonConvert.DeserializeObject<List<PontoMediaVM>>(result);
            // MapTo converts the view-model list into the list type that callers receive.
            return pontoMediaViewModel.MapTo<List<MediaPraga>>();
        }

        public async Task<List<MediaPraga>> GetMediaMensal(Regional regional, CancellationToken ct)
        {
            // Same request pipeline as the Estado overload; only the query key changes, to
            // regionalId.
            var address = $"api/{Controller}/MediaMensal?regionalId={regional.Id}";
            HttpResponseMessage response = await _client.GetAsync(address, ct);
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new RequestException(ProblemCode.Unauthorized);
            }
            if (!response.IsSuccessStatusCode)
            {
                throw new RequestException(ProblemCode.Fail);
            }
            var result = await response.Content.ReadAsStringAsync();
            List<PontoMediaVM> pontoMediaViewModel = JsonConvert.DeserializeObject<List<PontoMediaVM>>(result);
            return pontoMediaViewModel.MapTo<List<MediaPraga>>();
        }

        public async Task<List<MediaPraga>> GetMediaMensal(Regiao regiao, CancellationToken ct)
        {
            // Uses regiaoId as the query key.
            var address = $"api/{Controller}/MediaMensal?regiaoId={regiao.Id}";
            HttpResponseMessage response = await _client.GetAsync(address, ct);
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new RequestException(ProblemCode.Unauthorized);
            }
            if (!response.IsSuccessStatusCode)
            {
                throw new RequestException(ProblemCode.Fail);
            }
            var result = await response.Content.ReadAsStringAsync();
            List<PontoMediaVM> pontoMediaViewModel = JsonConvert.DeserializeObject<List<PontoMediaVM>>(result);
            return pontoMediaViewModel.MapTo<List<MediaPraga>>();
        }

        public async Task<List<MediaPraga>> GetMediaMensal(Municipio municipio, CancellationToken ct)
        {
            // Uses municipioId as the query key.
            var address = $"api/{Controller}/MediaMensal?municipioId={municipio.Id}";
            HttpResponseMessage response = await _client.GetAsync(address, ct);
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new RequestException(ProblemCode.Unauthorized);
            }
            if (!response.IsSuccessStatusCode)
            {
                throw new RequestException(ProblemCode.Fail);
            }
            var result = await response.Content.ReadAsStringAsync();
            List<PontoMediaVM> pontoMediaViewModel = JsonConvert.DeserializeObject<List<PontoMediaVM>>(result);
            return pontoMediaViewModel.MapTo<List<MediaPraga>>();
        }

        public async Task<List<MediaPraga>> GetMediaNoturna(Estado estado, CancellationToken ct)
        {
            // The nightly overloads match the monthly ones step for step and differ only in the
            // MediaNoturna action in the route.
            var address = $"api/{Controller}/MediaNoturna?estadoId={estado.Id}";
            HttpResponseMessage response = await _client.GetAsync(address, ct);
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new RequestException(ProblemCode.Unauthorized);
            }
            if (!response.IsSuccessStatusCode)
            {
                throw new RequestException(ProblemCode.Fail);
            }
            var result = await response.Content.ReadAsStringAsync();
            List<PontoMediaVM> pontoMediaViewModel = JsonConvert.DeserializeObject<List<PontoMediaVM>>(result);
            return pontoMediaViewModel.MapTo<List<MediaPraga>>();
        }

        public async Task<List<MediaPraga>> GetMediaNoturna(Regional regional, CancellationToken ct)
        {
            // Nightly averages for a regional, keyed by regionalId.
            var address = $"api/{Controller}/MediaNoturna?regionalId={regional.Id}";
            HttpResponseMessage response = await _client.GetAsync(address, ct);
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new RequestException(ProblemCode.Unauthorized);
            }
            if (!response.IsSuccessStatusCode)
            {
                throw new RequestException(ProblemCode.Fail);
            }
            var result = await response.Content.ReadAsStringAsync();
            List<PontoMediaVM> pontoMediaViewModel = JsonConvert.DeserializeObject<List<PontoMediaVM>>(result);
            return pontoMediaViewModel.MapTo<List<MediaPraga>>();
        }

        public async Task<List<MediaPraga>> GetMediaNoturna(Regiao regiao, CancellationToken ct)
        {
            // Nightly averages for a region, keyed by regiaoId.
            var address = $"api/{Controller}/MediaNoturna?regiaoId={regiao.Id}";
            HttpResponseMessage response = await _client.GetAsync(address, ct);
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new RequestException(ProblemCode.Unauthorized);
            }
            if (!response.IsSuccessStatusCode)
            {
                throw new RequestException(ProblemCode.Fail);
            }
            var result = await response.Content.ReadAsStringAsync();
            List<PontoMediaVM> pontoMediaViewModel = JsonConvert.DeserializeObject<List<PontoMediaVM>>(result);
            return pontoMediaViewModel.MapTo<List<MediaPraga>>();
        }

        public async Task<List<MediaPraga>> GetMediaNoturna(Municipio municipio, CancellationToken ct)
        {
            // Nightly averages for a municipality, keyed by municipioId; errors and parsing are
            // handled as in every other overload.
            var address = $"api/{Controller}/MediaNoturna?municipioId={municipio.Id}";
            HttpResponseMessage response = await _client.GetAsync(address, ct);
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new RequestException(ProblemCode.Unauthorized);
            }
            if (!response.IsSuccessStatusCode)
            {
                throw new RequestException(ProblemCode.Fail);
            }
            var result = await response.Content.ReadAsStringAsync();
            List<PontoMediaVM> pontoMediaViewModel = JsonConvert.DeserializeObject<List<PontoMediaVM>>(result);
            return pontoMediaViewModel.MapTo<List<MediaPraga>>();
        }
    }
}

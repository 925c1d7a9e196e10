/*
 * Calls the account endpoints of the API: it gets a bearer token by password grant, registers a
 * new person, and stores the logged-in user's roles in Settings.AccessLevel. Each instance owns
 * one HttpClient, set up in its constructor with the API base address, a JSON Accept header and a
 * timeout of Settings.ShortTimeout minutes. The database constructor attaches the token of the
 * first stored Usuario, so role lookups need a saved login. The parameterless constructor sends an
 * empty bearer value, for calls made before any token exists.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Lagartas.Mobile.Extensions;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Repositories;
using Lagartas.ModelBuilder.ViewModel.Pessoa;
using Newtonsoft.Json;

namespace Lagartas.Mobile.Remotes
{
    public class AccountRemote
    {
        HttpClient client;

        public AccountRemote(Interfaces.ISQLite dataBase)
        {
            // TimeSpan(0, m, 0) takes hours, minutes and seconds, so ShortTimeout counts minutes:
            // a value of 2 gives a two-minute timeout.
            this.Client = new HttpClient
            {
                BaseAddress = new Uri(Settings.ApiURI),
                Timeout = new TimeSpan(0, Settings.ShortTimeout, 0)
            };

            Client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));

            UnitOfWork uow = new UnitOfWork(dataBase);
            // Only the first stored user is used; if there is none, no Authorization header is set
            // at all.
            var login = uow.UsuarioRepository.GetAll().FirstOrDefault();
            if (login != null)
            {
                var authToken = login.Token;
                Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", authToken);
            }
        }

        public AccountRemote()
        {
            this.Client = new HttpClient
            {
                BaseAddress = new Uri(Settings.ApiURI),
                Timeout = new TimeSpan(0, Settings.ShortTimeout, 0)
            };

            Client.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/json"));
            Client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", string.Empty);
        }

        /// <summary>
        /// Autenticação do usuário para obter o token de acesso
        /// </summary>
        /// <param name="userName">Email do usuário</param>
        /// <param name="password">Senha</param>
        /// <returns>Dados de autenticação</returns>
        public async Task<TokenDTO> GetToken(string userName, string password)
        {
            var url = "/token";
            
            var pairs = new System.Collections.Generic.Dictionary<string, string>
            {
                { "userName", userName },
                { "password", password },
                { "grant_type", "password" } 
            };

            // Credentials go as form-encoded fields with grant_type=password, not as JSON; this
            // call takes no cancellation token.
            var response = await Client.PostAsync(url, new FormUrlEncodedContent(pairs));

            // A 400 is read as wrong credentials; any other non-success status becomes a generic
            // Fail.
            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                throw new RequestException(ProblemCode.IncorrectCredentials);

            if (!response.IsSuccessStatusCode)
                throw new RequestException(ProblemCode.Fail);

            var content = await response.Content.ReadAsStringAsync();

            return JsonConvert.DeserializeObject<TokenDTO>(content);
        }

        /// <summary>
        /// Envia os dados do usuário para criar uma conta.
        /// </summary>
        /// <param name="pessoa">dados pessoais</param>
        /// <param name="ct">cancelation token</param>
        /// <returns>Requisição foi bem sucedida</returns>
        public async Task<bool> Register(PessoaVM pessoa, CancellationToken ct)
        {
            var json = JsonConvert.SerializeObject(pessoa);
            var url = "api/Usuario/Salvar";

            var response = await Client.PostAsync(url, new StringContent(json, Encoding.UTF8, "application/json"), ct);

            // Failures come back as false instead of an exception, though transport errors and
            // cancellation from PostAsync still throw.
            return response.IsSuccessStatusCode;
        }

        /// <summary>
        /// Retorna o tipo acesso que o usuario logado possui
        /// </summary>
        /// <param name="ct">cancelation token</param>
        public async Task GetUserRoles(CancellationToken ct)
        {
            var url = "api/Usuario/UserRoles";

            var response = await Client.GetAsync(url, ct);

            // Here a 401 maps to IncorrectCredentials rather than Unauthorized.
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                throw new RequestException(ProblemCode.IncorrectCredentials);

            if (!response.IsSuccessStatusCode)
                throw new RequestException(ProblemCode.Fail);

            var content = await response.Content.ReadAsStringAsync();
            // The body is a JSON string literal, which ToAccessLevel turns into the access level
            // stored in Settings; nothing is returned.
            var roles = JsonConvert.DeserializeObject<string>(content);

            Settings.AccessLevel = roles.ToAccessLevel();
        }

        protected HttpClient Client { get { return this.client; } set { this.client = value; } }
    }

    /// <summary>
    /// DTO retornado na autenticação
    /// </summary>
    public class TokenDTO{
        /// <summary>
        /// Property names mirror the token response's JSON field names, so Newtonsoft can bind them
        /// by name.
        /// </summary>
        public string access_token { get; set; }
        public string token_type { get; set; }
        public long expires_in { get; set; }
        public string userName { get; set; }
        public int userId { get; set; }
        public DateTimeOffset issued { get; set; }
        public DateTimeOffset expires { get; set; }

        public string Roles { get; set; }
    }
}

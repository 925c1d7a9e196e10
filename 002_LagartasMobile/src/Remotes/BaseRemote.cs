/*
 * Downloads the rows that changed on the server since the local row version and stores them in the
 * local SQLite database. The constructor builds an HttpClient from Settings and asks for JSON. It
 * opens a UnitOfWork on the given database and, if a user row is stored, attaches that user's
 * token as a Bearer header. Subclasses supply Controller and GetRepository. GetAll puts them
 * together: it reads the row version, calls the endpoint, turns error statuses into
 * RequestException, deserializes a list of TDto, maps it to TModel and upserts it.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Repositories;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Lagartas.Mobile.Remotes
{
    /// <summary>
    /// TDto is the wire shape read from JSON, and TModel is the local entity that is stored through
    /// the repository.
    /// </summary>
    public class BaseRemote<TDto, TModel> where TDto : class, new() where TModel : BaseModel, new()
    {
        private HttpClient client;

        #region Constructors

        public BaseRemote(Interfaces.ISQLite dataBase)
        {
            // The TimeSpan arguments are hours, minutes and seconds, so ShortTimeout is in
            // minutes; a value of 2 gives a two-minute timeout.
            Client = new HttpClient
            {
                BaseAddress = new System.Uri(Settings.ApiURI),
                Timeout = new System.TimeSpan(0, Settings.ShortTimeout, 0),
            };

            Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            UnitOfWork = new UnitOfWork(dataBase);

            // Only the first stored user is used, and its token is read just once here, so a token
            // saved after this object is built is not sent by it.
            var user = UnitOfWork.UsuarioRepository.GetAll().FirstOrDefault();
            if (user != null)
            {
                token = user.Token;
                Client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
            }

        }

        #endregion
        protected string token = string.Empty;

        protected HttpClient Client
        {
            get { return client; }
            set { client = value; }
        }

        protected IUnitOfWork UnitOfWork { get; set; }

        #region Methods

        /// <summary>
        /// Subclasses override this to name the path segment; returning "Fazenda" gives a URL such
        /// as api/Fazenda/Listar?rowVersao=5.
        /// </summary>
        protected virtual string Controller
        {
            get { return "Base"; }
        }

        public virtual async Task<int> GetAll(CancellationToken ct)
        {
            var repository = GetRepository();
            var rowVersion = repository.GetRowVersion();
            var url = $"api/{Controller}/Listar?rowVersao={rowVersion}";

            var response = await Client.GetAsync(url, ct);

            // 401 is tested before the general failure so callers can tell an expired or missing
            // login apart from other errors.
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new RequestException(ProblemCode.Unauthorized);
            }

            if (!response.IsSuccessStatusCode)
            {
                throw new RequestException(ProblemCode.Fail);
            }

            var result = await response.Content.ReadAsStringAsync();

            var list = JsonConvert.DeserializeObject<List<TDto>>(result);

            // The result is the count that AddOrUpdateAll returns.
            var ret = repository.AddOrUpdateAll(list.MapTo<List<TModel>>());

            return ret;
        }

        /// <summary>
        /// The default throws, so every subclass whose GetAll is called must override this.
        /// </summary>
        protected virtual IGenericRepository<TModel, long> GetRepository()
        {
            throw new System.NotImplementedException();
        }

        #endregion

    }
}

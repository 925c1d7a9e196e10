/*
 * Downloads the pest list from the Praga API and stores it in the local Praga repository,
 * replacing the GetAll that BaseRemote would otherwise supply.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Lagartas.ModelBuilder.ViewModel.Praga;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Remotes;
using Newtonsoft.Json;

namespace Lagartas.Mobile
{
    public class PragaRemote : BaseRemote<PragaVM, Praga>
    {
        public PragaRemote(ISQLite dataBase) : base(dataBase)
        {
        }

        protected override string Controller => "Praga";

        protected override IGenericRepository<Praga, long> GetRepository()
        {
            return UnitOfWork.PragaRepository;
        }

        /// <summary>
        /// Reads the Listar route, raises RequestException on a 401 or any other failure, maps the
        /// PragaVM list to Praga entities and saves them in a single AddOrUpdateAll call; the
        /// number returned is whatever that call reports.
        /// </summary>
        public override async Task<int> GetAll(CancellationToken ct)
        {
            var repository = GetRepository();
            var uri = $"api/{Controller}/Listar";
            var response = await Client.GetAsync(uri, ct);
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                throw new RequestException(ProblemCode.Unauthorized);

            if (!response.IsSuccessStatusCode)
                throw new RequestException(ProblemCode.Fail);

            var json = await response.Content.ReadAsStringAsync();
            var result = JsonConvert.DeserializeObject<List<PragaVM>>(json);

            var total = repository.AddOrUpdateAll(result.MapTo<List<Praga>>());
            return total;
        }
    }
}

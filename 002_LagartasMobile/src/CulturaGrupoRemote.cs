/*
 * Downloads the full CulturaGrupo list from the server and stores it locally: GetAll requests
 * api/CulturaGrupo/Listar, maps the JSON list of CulturaGrupoVM to CulturaGrupo models and hands
 * them to AddOrUpdateAll on the repository from GetRepository, returning that call's count.
 */
using Lagartas.ModelBuilder.ViewModel.CulturaGrupo;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using System;
using System.Collections.Generic;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Newtonsoft.Json;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Lagartas.Mobile
{
    public class CulturaGrupoRemote : Remotes.BaseRemote<CulturaGrupoVM, Models.CulturaGrupo>
    {
        public CulturaGrupoRemote(ISQLite dataBase)
            : base(dataBase)
        {
        }

        protected override string Controller => "CulturaGrupo";

        protected override IGenericRepository<Models.CulturaGrupo, long> GetRepository()
        {
            return UnitOfWork.CulturaGrupoRepository;
        }

        public override async Task<int> GetAll(CancellationToken ct)
        {
            var repository = GetRepository();
            var url = $"api/{Controller}/Listar";
            var response = await Client.GetAsync(url, ct);

            // Checked before the general success test, since 401 is also a failure status;
            // reversing the order would report it as ProblemCode.Fail instead of
            // ProblemCode.Unauthorized.
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new RequestException(ProblemCode.Unauthorized);
            }

            if (!response.IsSuccessStatusCode)
            {
                throw new RequestException(ProblemCode.Fail);
            }

            // Only the HTTP request observes ct; reading the body, parsing it and writing to the
            // repository do not.
            var content = await response.Content.ReadAsStringAsync();
            var culturaVm = JsonConvert.DeserializeObject<List<CulturaGrupoVM>>(content);
            var registers = repository.AddOrUpdateAll(culturaVm.MapTo<List<Models.CulturaGrupo>>());
            return registers;
        }
    }
}

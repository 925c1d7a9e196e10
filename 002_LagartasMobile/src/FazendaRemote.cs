/*
 * Syncs Fazenda records through the shared remote base and adds GetAccess, which fetches a JSON
 * list of long ids from api/UsuarioFazenda/Listar and passes it to FazendaRepository.UpdateAccess,
 * returning that call's count.
 */
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.ModelBuilder.ViewModel.Fazenda;
using Lagartas.Mobile.Remotes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Lagartas.Mobile
{
    public class FazendaRemote : BaseRemote<MobileFazendaVM, Fazenda>
    {
        public FazendaRemote(ISQLite dataBase) : base(dataBase)
        {
        }

        protected override string Controller => "Fazenda";

        /// <summary>
        /// Does not use Controller: the route is fixed to the UsuarioFazenda endpoint, and the body
        /// must be a JSON array of numbers, for example [3, 7].
        /// </summary>
        public async Task<int> GetAccess(CancellationToken ct)
        {
            var repository = GetRepository();
            var url = $"api/UsuarioFazenda/Listar";
            var response = await Client.GetAsync(url, ct);

            // A 401 is tested first so it surfaces as ProblemCode.Unauthorized rather than the
            // generic ProblemCode.Fail.
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new RequestException(ProblemCode.Unauthorized);
            }

            if (!response.IsSuccessStatusCode)
            {
                throw new RequestException(ProblemCode.Fail);
            }

            var content = await response.Content.ReadAsStringAsync();
            var result = JsonConvert.DeserializeObject<List<long>>(content);
            var registers = UnitOfWork.FazendaRepository.UpdateAccess(result);
            return registers;
        }

        protected override IGenericRepository<Fazenda, long> GetRepository()
        {
            return UnitOfWork.FazendaRepository;
        }
    }
}

/*
 * Downloads the Indicador list and stores it locally: GetAll requests api/Indicador/Listar,
 * deserializes a List of IndicadorVM, maps it to Indicador models and passes them to
 * AddOrUpdateAll on the repository from GetRepository, whose int result is returned.
 */
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.ModelBuilder.ViewModel.Indicador;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Lagartas.Mobile.Models;

namespace Lagartas.Mobile
{
    public class IndicadorRemote : Remotes.BaseRemote<IndicadorVM, Models.Indicador>
    {
        public IndicadorRemote(ISQLite dataBase)
            : base(dataBase)
        {
        }

        protected override string Controller => "Indicador";

        protected override IGenericRepository<Models.Indicador, long> GetRepository()
        {
            return UnitOfWork.IndicadorRepository;
        }

        /// <summary>
        /// Overrides the base GetAll; a cancelled ct aborts only the GET, while the body read and
        /// the repository write run to completion once the response has arrived.
        /// </summary>
        public override async Task<int> GetAll(CancellationToken ct)
        {
            var repository = GetRepository();
            var url = $"api/{Controller}/Listar";
            var response = await Client.GetAsync(url, ct);

            // Tested before IsSuccessStatusCode so a 401 becomes ProblemCode.Unauthorized instead
            // of ProblemCode.Fail.
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
            {
                throw new RequestException(ProblemCode.Unauthorized);
            }

            if (!response.IsSuccessStatusCode)
            {
                throw new RequestException(ProblemCode.Fail);
            }

            var content = await response.Content.ReadAsStringAsync();
            var indicadorVm = JsonConvert.DeserializeObject<List<IndicadorVM>>(content);
            var registers = repository.AddOrUpdateAll(indicadorVm.MapTo<List<Models.Indicador>>());
            return registers;
        }
    }
}

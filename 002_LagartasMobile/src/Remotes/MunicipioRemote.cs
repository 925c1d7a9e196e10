/*
 * Binds the shared remote base to MobileMunicipioVM as view model and Municipio as local model,
 * using the Municipio controller name and the MunicipioRepository from UnitOfWork.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.ModelBuilder.ViewModel.Municipio;

namespace Lagartas.Mobile.Remotes
{
    public class MunicipioRemote : BaseRemote<MobileMunicipioVM, Municipio>
    {
        public MunicipioRemote(ISQLite dataBase) : base(dataBase)
        {
        }

        protected override string Controller => "Municipio";

        protected override IGenericRepository<Municipio, long> GetRepository()
        {
            return UnitOfWork.MunicipioRepository;
        }
    }
}

/*
 * Binds the shared remote base to MobileEstadoVM as view model and Estado as local model, using
 * the Estado controller name and the EstadoRepository from UnitOfWork.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.ModelBuilder.ViewModel.Estado;

namespace Lagartas.Mobile.Remotes
{
    public class EstadoRemote : BaseRemote<MobileEstadoVM, Estado>
    {
        public EstadoRemote(ISQLite dataBase) : base(dataBase)
        {
        }

        protected override string Controller => "Estado";

        protected override IGenericRepository<Estado, long> GetRepository()
        {
            return UnitOfWork.EstadoRepository;
        }
    }
}

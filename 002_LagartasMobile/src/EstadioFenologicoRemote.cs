/*
 * Binds the shared remote base to MobileEstadioFenologicoVM as view model and EstadioFenologico as
 * local model, with the controller name Estadiofenologico and the EstadioFenologicoRepository from
 * UnitOfWork.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.ModelBuilder.ViewModel.EstadioFenologico;

namespace Lagartas.Mobile
{
    public class EstadioFenologicoRemote  : Remotes.BaseRemote<MobileEstadioFenologicoVM, EstadioFenologico>
    {
        public EstadioFenologicoRemote(ISQLite dataBase) : base(dataBase)
        {
        }

        protected override string Controller => "Estadiofenologico";

        protected override IGenericRepository<EstadioFenologico, long> GetRepository()
        {
            return UnitOfWork.EstadioFenologicoRepository;
        }
    }
}

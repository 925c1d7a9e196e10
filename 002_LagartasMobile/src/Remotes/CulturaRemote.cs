/*
 * Binds the shared remote base to MobileCulturaVM as view model and Cultura as local model, with
 * the lowercase controller name cultura and the CulturaRepository from UnitOfWork.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.ModelBuilder.ViewModel.Cultura;

namespace Lagartas.Mobile.Remotes
{
    public class CulturaRemote  : BaseRemote<MobileCulturaVM, Models.Cultura>
    {
        public CulturaRemote(ISQLite dataBase) : base(dataBase)
        {
        }

        protected override string Controller => "cultura";


        protected override IGenericRepository<Models.Cultura, long> GetRepository()
        {
            return UnitOfWork.CulturaRepository;
        }
    }
}

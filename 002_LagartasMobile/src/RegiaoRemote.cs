/*
 * Binds the inherited remote behaviour to regions by supplying Regiao as the controller name and
 * the region repository from UnitOfWork, with no other overrides.
 */
using Lagartas.ModelBuilder.ViewModel.Regiao;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Remotes;

namespace Lagartas.Mobile
{
    public class RegiaoRemote : BaseRemote<MobileRegiaoVM, Regiao>
    {
        public RegiaoRemote(ISQLite dataBase) : base(dataBase) { }

        protected override string Controller => "Regiao";

        protected override IGenericRepository<Regiao, long> GetRepository()
        {
            return UnitOfWork.RegiaoRepository;
        }
    }
}

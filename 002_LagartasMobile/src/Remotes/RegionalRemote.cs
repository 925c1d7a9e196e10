/*
 * Same pattern for regionals: BaseRemote gets the Regional controller name and the UnitOfWork
 * regional repository, with MobileRegionalVM and Regional as its type arguments.
 */
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Interfaces.Repositories;
using Lagartas.Mobile.Models;
using Lagartas.ModelBuilder.ViewModel.Regional;

namespace Lagartas.Mobile.Remotes
{
    public class RegionalRemote : BaseRemote<MobileRegionalVM, Regional>
    {
        public RegionalRemote(ISQLite dataBase) : base(dataBase) { }

        protected override string Controller => "Regional";

        protected override IGenericRepository<Regional, long> GetRepository()
        {
            return UnitOfWork.RegionalRepository;
        }
    }
}

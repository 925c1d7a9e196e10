/*
 * BeginTransaction returns a save-point id string, which EndTransaction or RollBack takes back.
 * Complete finishes the scope.
 */
namespace Lagartas.Mobile.Interfaces.Repositories
{
    public interface ITransactionScope
    {
        string BeginTransaction();
        void EndTransaction(string savePointId);
        void RollBack(string savePointId);
        void Complete();
    }
}

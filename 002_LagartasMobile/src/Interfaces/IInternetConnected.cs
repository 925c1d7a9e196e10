/*
 * A single query that reports, as a bool, whether the device is online.
 */
namespace Lagartas.Mobile.Interfaces
{
    public interface IInternetConnected
    {
        bool IsOnline();
    }
}

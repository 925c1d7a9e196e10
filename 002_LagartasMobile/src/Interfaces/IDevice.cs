/*
 * Platform contract for setting screen orientation and toggling automatic screen lock.
 */
using Lagartas.Mobile.Helpers;

namespace Lagartas.Mobile.Interfaces
{
    public interface IDevice
    {
        void SetOrientation(ScreenOrientationEnum Orientation);
        void AutoLockDisabled(bool state);
    }
}

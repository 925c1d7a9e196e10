/*
 * Platform query for the device's screen size and its font scale factor.
 */
using Xamarin.Forms;

namespace Lagartas.Mobile.Interfaces
{
    public interface IDeviceInfo
    {
        Size GetDeviceSize();
        float GetFontScale();
    }
}

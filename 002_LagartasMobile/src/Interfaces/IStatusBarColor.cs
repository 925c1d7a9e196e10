/*
 * Sets the status bar colour from a Xamarin.Forms Color.
 */
using Xamarin.Forms;

namespace Lagartas.Mobile.Interfaces
{
    public interface IStatusBarColor
    {
        void SetColor(Color color);
    }
}

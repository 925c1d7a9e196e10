/*
 * Gives MenuPage an OpenMap method that just calls ShowMap.
 */
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
    public partial class MenuPage : ContentPage
    {
        private void OpenMap()
        {
            ShowMap();
        }
    }
}

using Xamarin.Forms;

namespace Lagartas.Mobile.CustomComponents
{
    /// <summary>
    /// A BoxView drawn as a triangle by the platform renderer, its corners rounded by CornerRadius.
    /// </summary>
    public class TriangleMarkerView : BoxView
    {
        public new float CornerRadius { get; set; }
    }
}

using Xamarin.Forms;

namespace Lagartas.Mobile.CustomComponents
{
    /// <summary>
    /// A box with rounded corners and, as CircleView, an optional stroke, drawn by the platform
    /// renderer.
    /// </summary>
    public class RoundedBoxView : CircleView
    {
        public static new readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(int), typeof(RoundedBoxView), 0);

        public new int CornerRadius
        {
            get { return (int)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
    }
}

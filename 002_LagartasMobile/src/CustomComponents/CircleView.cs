/*
 * Adds bindable StrokeColor and StrokeThickness to a BoxView, defaulting to a transparent colour
 * and a thickness of 0.
 */
using Xamarin.Forms;

namespace Lagartas.Mobile.CustomComponents
{
    /// <summary>
    /// A BoxView drawn as a circle by the platform renderer, with an optional stroke.
    /// </summary>
    public class CircleView : BoxView
    {
        public static readonly BindableProperty StrokeColorProperty = BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(CircleView), Color.Transparent);

        /// <summary>
        /// The default is written 0d so it is a double, matching the property type; an int 0 would
        /// be rejected when the property is created.
        /// </summary>
        public static readonly BindableProperty StrokeThicknessProperty = BindableProperty.Create(nameof(StrokeThickness), typeof(double), typeof(CircleView), 0d);

        public Color StrokeColor
        {
            get { return (Color)GetValue(StrokeColorProperty); }
            set { SetValue(StrokeColorProperty, value); }
        }

        public double StrokeThickness
        {
            get { return (double)GetValue(StrokeThicknessProperty); }
            set { SetValue(StrokeThicknessProperty, value); }
        }
    }
}

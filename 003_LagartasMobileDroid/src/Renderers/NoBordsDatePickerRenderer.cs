/*
 * Replaces the renderer for every DatePicker and makes the native control's background
 * transparent, which removes its underline.
 */
using Android.Graphics;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(DatePicker), typeof(NoBordsDatePickerRenderer))]
namespace Lagartas.Mobile.Droid.Renderers
{
    public class NoBordsDatePickerRenderer : DatePickerRenderer
    {
        public NoBordsDatePickerRenderer()
            : base()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<DatePicker> e)
        {
            base.OnElementChanged(e);

            // Control can be null when the element is being removed, so nothing is set then.
            if (Control != null)
            {
                Control.SetBackgroundColor(Android.Graphics.Color.Transparent);
            }
        }
    }
}

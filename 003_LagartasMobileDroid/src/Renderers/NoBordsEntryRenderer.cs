/*
 * Renders a NoBordsEntry as a borderless EditText. When the element is attached, the renderer
 * applies a transparent background, the element's alignment, text size and text colour, the
 * default typeface and zero padding. Afterwards it reapplies whichever of those three properties
 * changes, and it moves the caret to the end on focus changes.
 */
using Android.Graphics;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(NoBordsEntry),typeof(NoBordsEntryRenderer))]
namespace Lagartas.Mobile.Droid.Renderers
{
    public class NoBordsEntryRenderer : EntryRenderer
    {
        public NoBordsEntryRenderer()
            : base()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                Control.SetBackgroundColor(Android.Graphics.Color.Transparent);
                // The renderer is registered for NoBordsEntry alone, so the cast holds; a plain
                // Entry keeps the default renderer.
                AlignText(((Mobile.CustomComponents.NoBordsEntry)e.NewElement).TextAlignment);
                // Setting TextSize uses scaled pixels, so a value of 14 is 14 sp.
                Control.TextSize = (float)((Mobile.CustomComponents.NoBordsEntry)e.NewElement).TextSize; 
                Control.SetTextColor(((Mobile.CustomComponents.NoBordsEntry)e.NewElement).TextColor.ToAndroid());
                // The default typeface is forced in Normal style, so any bold or italic face from
                // the base renderer is dropped.
                Control.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
                Control.SetPadding(0,0,0,0);
            }
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Other property changes are left to the base renderer.
            if(e.PropertyName == CustomComponents.NoBordsEntry.TextAlignmentProperty.PropertyName)
            {
                AlignText(((Mobile.CustomComponents.NoBordsEntry)Element).TextAlignment);
            }
            else if(e.PropertyName == CustomComponents.NoBordsEntry.TextSizeProperty.PropertyName)
            {
                Control.TextSize = (float)((Mobile.CustomComponents.NoBordsEntry)Element).TextSize;
            }
            else if(e.PropertyName == CustomComponents.NoBordsEntry.TextColorProperty.PropertyName)
            {
                Control.SetTextColor(((Mobile.CustomComponents.NoBordsEntry)Element).TextColor.ToAndroid());
            }
            else if(e.PropertyName == VisualElement.IsFocusedProperty.PropertyName)
            {
                // Runs when focus is gained or lost, and puts the caret after the last character.
                Control.SetSelection(Control.Text.Length);
            }
        }

        /// <summary>
        /// Maps "Start", "Center" and "End" to left, centre and right gravity. Any other value,
        /// including null, leaves the gravity as it was. "Center" also centres the text vertically.
        /// </summary>
        private void AlignText(string alignment)
        {
            switch (alignment)
            {
                case "Start":
                    Control.Gravity = Android.Views.GravityFlags.Left;
                    break;
                case "Center":
                    Control.Gravity = Android.Views.GravityFlags.Center;
                    break;
                case "End":
                    Control.Gravity = Android.Views.GravityFlags.Right;
                    break;
                default:
                    break;
            }

            // Set in every case, so the text always follows the gravity above rather than a
            // separate alignment.
            Control.TextAlignment = Android.Views.TextAlignment.Gravity;
        }
    }
}

/*
 * Keeps a CustomSwitch and a native Android Switch in step in both directions. The element's
 * Toggled event sets the native Checked value, and the native CheckedChange event sets IsToggled.
 */
using Android.Widget;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Droid.Renderers;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomSwitch), typeof(CustomSwitchRenderer))]
namespace Lagartas.Mobile.Droid.Renderers
{
    public class CustomSwitchRenderer : ViewRenderer<CustomSwitch, global::Android.Widget.Switch>
    {
        public CustomSwitchRenderer()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CustomSwitch> e)
        {
            base.OnElementChanged(e);

            // When the old element is detached, its handler is removed and the method returns
            // without building a control.
            if (e.OldElement != null)
            {
                e.OldElement.Toggled -= ElementToggled;
                return;
            }

            if(Element == null)
            {
                return;
            }

            // TextOn and TextOff are copied only once, when the control is created.
            var nativeSwitch = new global::Android.Widget.Switch(Forms.Context) { TextOn = Element.TextOn, TextOff = Element.TextOff };           
            nativeSwitch.CheckedChange += ControlValueChanged;

            Element.Toggled += ElementToggled;
            SetNativeControl(nativeSwitch);

            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Both handlers are removed so that neither object keeps calling into a disposed
                // renderer.
                Control.CheckedChange -= ControlValueChanged;
                Element.Toggled -= ElementToggled;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting Checked to the value it already has raises no CheckedChange, so the two handlers
        /// do not keep calling each other.
        /// </summary>
        void ElementToggled(object sender, ToggledEventArgs e)
        {
            Control.Checked = Element.IsToggled;
     
        }

        void ControlValueChanged(object sender, EventArgs e)
        {
            Element.IsToggled = Control.Checked;
        }
    }
}

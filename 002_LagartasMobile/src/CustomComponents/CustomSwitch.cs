using Xamarin.Forms;

namespace Lagartas.Mobile.CustomComponents
{
    /// <summary>
    /// A Switch whose platform control shows a text for each state.
    /// </summary>
    public class CustomSwitch : Switch
    {
        public string TextOn { get; set; }

        public string TextOff { get; set; }
    }
}

/*
 * Picks per-platform font family names once, at type initialization: HelveticaNeue on iOS, Droid
 * Sans Mono on Android, and String.Empty otherwise.
 */
using System;
using Xamarin.Forms;

namespace Lagartas.Mobile.Resources
{
    public static class Fonts
    {
        public static String CellLabelFont = Device.OnPlatform("HelveticaNeue", "Droid Sans Mono", String.Empty);
        public static String DataLabelFont = Device.OnPlatform("HelveticaNeue", "Droid Sans Mono", String.Empty);
        public static String MenuLabelFont = Device.OnPlatform("HelveticaNeue", "Droid Sans Mono", String.Empty);
    }
}

/*
 * A static palette of Xamarin.Forms colours that the app's pages read directly. The fields are
 * mutable statics, not constants, so assigning one at runtime changes it for every later reader.
 * C# runs static field initializers in textual order, which is why the translucent range colours
 * must stay below the opaque ones they are built from.
 */
using Xamarin.Forms;

namespace Lagartas.Mobile.Resources
{
    public static class Colors
    {
        public static Color MenuColor = Color.FromHex("#4379F8");
        /// <summary>
        /// An eight-digit hex string is read as alpha first, then RGB, so the leading 80 gives
        /// white at about half opacity.
        /// </summary>
        public static Color OpaqueWhite = Color.FromHex("#80FFFFFF");
        public static Color MeusPontosColor = Color.FromHex("#C52A29");
        public static Color ColetasColor = Color.FromHex("#2B66B1");
        public static Color MonitoramentoColor = Color.FromHex("#036165");
        public static Color RelatoriosColor = Color.FromHex("#464646");
        public static Color SincronizarColor = Color.FromHex("#6A2C91");
        public static Color ProgramaColor = Color.FromHex("#5C9541");
        public static Color BackgroundColor = Color.FromHex("#F7F7F7");
        /// <summary>
        /// This has the same hex value as ColetasColor but is a separate field, so changing one
        /// does not change the other.
        /// </summary>
        public static Color RangeAzul = Color.FromHex("#2B66B1");
        public static Color RangeAmarelo = Color.FromHex("#FFD83C");
        public static Color RangeVermelho = Color.FromHex("#C52A29");
        /// <summary>
        /// The six-digit source colour has alpha 1, so multiplying by 0.45 leaves the same hue at
        /// 45% opacity. If this line moved above RangeAzul, it would read the field before
        /// RangeAzul is assigned.
        /// </summary>
        public static Color RangeAzulTranslucido = RangeAzul.MultiplyAlpha(0.45);
        public static Color RangeAmareloTranslucido = RangeAmarelo.MultiplyAlpha(0.45);
        public static Color RangeVermelhoTranslucido = RangeVermelho.MultiplyAlpha(0.45);

        public static Color CellLabelTextColor = Color.FromHex("#46534D");
        public static Color DataLabelTextColor = Color.FromHex("#46534D");

        public static Color MenuBackgroundColor = Color.FromHex("#F9F9F9");
        public static Color DataLabelFilledTextColor = Color.Black;

        public static Color MainGreenColor = Color.FromHex("#00AE61");
        public static Color SecondaryGreenColor = Color.FromHex("#006A40");
        public static Color SecondaryColor = Color.FromHex("#C9C9CE");
        public static Color LabelTextColor = Color.FromHex("#46534D");
        public static Color PlaceHolderColor = Color.FromHex("#C7C7CD");
        public static Color PrimaryTextColor = Color.FromHex("#314960");
        public static Color UnselectedMenu = Color.FromHex("#9E9E9E");

        public static Color SecondaryTextColor = Color.FromHex("#6B7471");
        public static Color LightTextColor = Color.White;
        public static Color GroupHeaderTextColor = Color.FromHex("#232323");
        public static Color ButtonColteasColor = Color.FromHex("#5F6777");
        /// <summary>
        /// Alpha 7F is 127 of 255, which is black at about 50% opacity.
        /// </summary>
        public static Color BalckTransparentColor = Color.FromHex("#7F000000");
        /// <summary>
        /// Alpha D1 is 209 of 255, which is black at about 82% opacity.
        /// </summary>
        public static Color BalckLowTransparentColor = Color.FromHex("#D1000000");
        public static Color PontoName = Color.Black;
        public static Color PontoFarm = Color.FromHex("#827717");
        public static Color PontoOwner = Color.FromHex("#9E9E9E");
        public static Color PontoDistance = Color.FromHex("#E10000");
        public static Color PontoLastGathered = Color.FromHex("#3981EE");
    }
}

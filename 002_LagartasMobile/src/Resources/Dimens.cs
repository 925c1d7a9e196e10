/*
 * Layout sizes for the whole UI. Defaults are set as static field initializers, and
 * InitializeDimens then overwrites a subset based on platform, iOS screen height or Android font
 * scale. Pages read these statics, so InitializeDimens must run after Xamarin.Forms and the
 * IDeviceInfo dependency are available and before any page is built. Values derived from other
 * fields are computed once, so the method must update them itself.
 */
using System;
using Xamarin.Forms;
using Lagartas.Mobile.Interfaces;

namespace Lagartas.Mobile.Resources
{
	public class Dimens
	{
        public Dimens() { }

        public static void InitializeDimens()
        {
            // Calling this static method first runs every field initializer below, including the
            // GetNamedSize calls.
            if (Device.OS == TargetPlatform.iOS)
            {
                var heightScreen = DependencyService.Get<IDeviceInfo>().GetDeviceSize().Height;
                // This catches screens at or below 570 points high. For example, a height of 568
                // gives TableRowHeight 50, DetailsTableHeight 200 and RowHeightTable 50. Taller
                // screens keep the defaults of 55 and 220.
                if (heightScreen <= 570)//Iphone 5 width 320, Height 568
                {
                    MenuLabelFontSize = 15;
                    TableRowHeight = 50;
                    // DetailsTableHeight was computed once from the old TableRowHeight, so it is
                    // reassigned here. The double converts implicitly to an absolute GridLength.
                    DetailsTableHeight = 4 * TableRowHeight;
                    RowHeightTable = (int)TableRowHeight;
                    // This nests inside the 570 branch, so a height of 480 takes these values
                    // instead: 45, 180 and 45.
                    if (heightScreen <= 480) //Iphone 4-4s width 320, Height 480
                    {
                        MenuLabelFontSize = 15;
                        IconItemSize = 40;
                        TableRowHeight = 45;
                        DetailsTableHeight = 4 * TableRowHeight;
                        RowHeightTable = (int)TableRowHeight;
                        HomeOuterPadding = new Thickness(15, 20);
                        HomePortraitOuterPadding = new Thickness(20, 15);
                    }
                }
            }
            else if (Device.OS == TargetPlatform.Android)
            {
                MenuLabelFontSize = 15;
                HomeOuterSpacing = 5;
                // Each scaling step multiplies the current value, so a second call would scale
                // again. With a scale of 1.15, ListView2RowHeight goes from 70 to 80 (80.5
                // truncated), ListView3RowHeight from 90 to 103, LoginLabelWidth from 60 to 69,
                // and GroupHeaderHeight from 30 to 34.5.
                var fontScale = DependencyService.Get<IDeviceInfo>().GetFontScale();
                if (fontScale != 1)
                {
                    ListView2RowHeight = (int)(ListView2RowHeight * fontScale);
                    ListView3RowHeight = (int)(ListView3RowHeight * fontScale);
                    // Only the numeric Value is kept, and the new GridLength is always absolute.
                    LoginLabelWidth = new GridLength(LoginLabelWidth.Value * fontScale);
                    RegisterLabelWidth = new GridLength(RegisterLabelWidth.Value * fontScale);
                    NewCollectLabelWidth = new GridLength(NewCollectLabelWidth.Value * fontScale);
                    RainfallLabelWidth = new GridLength(RainfallLabelWidth.Value * fontScale);
                    GroupHeaderHeight = GroupHeaderHeight * fontScale;
                }
            }
        }

        public static GridLength LoginLabelWidth = new GridLength(60);
        public static GridLength NewCollectLabelWidth = new GridLength(145);
        public static GridLength RainfallLabelWidth = new GridLength(200);
       
        public static double GPSIconSize = 30;
		//Button Sizes - home screen,GPS button (Map)
		public static double CircleSize = Device.OnPlatform(56,64,56);
        /// <summary>
        /// This is evaluated once from CircleSize (56 or 64) and is not recomputed if CircleSize
        /// later changes.
        /// </summary>
        public static int CircleRadius = Convert.ToInt16(CircleSize);
		public static double IconSize = 24;
		/// <summary>
		/// Left 16, top 8, right 16, bottom 24.
		/// </summary>
		public static Thickness ButtonPadding = new Thickness(8d*2, 4d*2, 8d*2, 12d*2);
		public static double ButtonHeight = 60;
		public static int ButtonRadius = 3;
		public static double ButtonFontSize = 16;

		//Side menu (Image size)
		public static double SideMenuImgSize = 30;
		//Reports
		public static Thickness RelatoriosPadding = new Thickness(15, 30);
		public static double FilterButtonSize = 40;
		public static double FilterButtonIconSize = 24;
        public static GridLength RegisterLabelWidth = new GridLength(100);
		public static double QuantidadeFontSize = 36;
		public static double TitleFontSize = 24;
		//Collect list dimensions
		public static double ButtonCollectSize = 40;
		public static double IconCollectSize = 20;
		public static double TableRowHeight = 55;
		/// <summary>
		/// This gives 220 at type initialization because TableRowHeight is declared above it.
		/// </summary>
		public static GridLength DetailsTableHeight = 4 * TableRowHeight;
		//MainCollects data
		public static int RowHeightTable = 55;
		//MainCollects header
		public static double GroupHeaderHeight = 30;
		public static Thickness GroupHeaderPadding = new Thickness(15,5);
		public static double CellLabelFontSize = 17;
		public static double DataLabelFontSize = 17;
		public static double MenuLabelFontSize = 20;
		public static double PathLabel = 10;
		public static double MenuImgSize = 40;
		public static double MenuTextFontSize = 12;

		public static int ListView2RowHeight = 70;
		public static double IconListSize = 50;

		public static double ConfirmationImageSize = 80;

		public static double TextFontSize = 15;

		public static Thickness SideMenuPadding = new Thickness(0, Device.OnPlatform(30,20,20), 0, 0);
		public static Thickness InnerPadding = new Thickness(10);
		public static Thickness OuterPadding = new Thickness(15);
		public static Thickness NoPadding = new Thickness (0);
		public static double OuterSpacing = 15;
		public static double MenuFontSize = 20;
		public static double NavBarHeight = 60;
		public static int ListView3RowHeight = 90;

		/// <summary>
		/// Rows get 4 units of spacing on iOS and none elsewhere.
		/// </summary>
		public static double GridRowSpacing = Device.OnPlatform (4, 0, 0);

		//Ranges
		public static double GroupHeaderFontSize = Device.GetNamedSize (NamedSize.Medium, typeof(Label));

        //Ponto cell
        public static double PontoName = Device.GetNamedSize(NamedSize.Large, typeof(Label));

        /// <summary>
        /// The GetNamedSize calls run during type initialization, so the platform must already be
        /// initialised when Dimens is first touched.
        /// </summary>
        public static double PontoFarm = Device.GetNamedSize(NamedSize.Small, typeof(Label));
        public static double PontoOwner = Device.GetNamedSize(NamedSize.Small, typeof(Label));
        public static double PontoDistance = Device.GetNamedSize(NamedSize.Large, typeof(Label));
        public static double PontoLastGathered = Device.GetNamedSize(NamedSize.Small, typeof(Label));

        //HomeScreen
        public static Thickness HomeOuterPadding = new Thickness(15, Device.OnPlatform(50, 20, 20));
        /// <summary>
        /// This is 50 horizontal and 15 vertical on iOS, and 20 and 15 elsewhere. iOS screens 480
        /// high replace it with 20 and 15.
        /// </summary>
        public static Thickness HomePortraitOuterPadding = new Thickness(Device.OnPlatform(50, 20, 20), 15);
        public static double HomeOuterSpacing = 15;
        public static Thickness HomeInnerPadding = new Thickness(10);
        public static double HomeLargeFontSize = 20;
        public static double NameMenuItemHeight = 25;
        public static double NameMenuItemFontSize = 14;
        public static double NameMenuItemTriangleSize = 20;
        public static GridLength NameMenuItemSpacing = new GridLength(5);
        public static double IconItemSize = 70;
        public static double AddIconSize = 50;

    }
}

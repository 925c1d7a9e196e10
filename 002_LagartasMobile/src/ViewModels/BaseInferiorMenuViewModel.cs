/*
 * Bottom four-item pest menu whose selected item is drawn in one section colour and whose other
 * items are gray. The constructor picks the colour and the matching set of coloured icons, then
 * selects the first item. Each of the four commands runs a virtual handler that sets all twelve
 * bound properties (icon, text colour and bar colour per item), so exactly one item is highlighted
 * after any press. Every setter raises PropertyChanged only when its value changes, through the
 * notification support inherited from the base view model.
 */
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    public class BaseInferiorMenuViewModel : BaseViewModel
    {
        /// <summary>
        /// MainColor is assigned first because the first item's text and bar colours are copied
        /// from it on the next two lines.
        /// </summary>
        public BaseInferiorMenuViewModel(Color color)
        {

            MainColor = color;
            FirstPragaBarColor = MainColor;
            FirstPragaTextColor = MainColor;
            // The section colour decides the icon set. For example, passing
            // Resources.Colors.RelatoriosColor loads the Black icons, MonitoramentoColor loads the
            // Green ones, and any other colour falls to the Blue branch.
            if (color == Resources.Colors.MonitoramentoColor)
            {
                HelicoverpaImg = Resources.Images.HelicoverpaGreen;
                HeliothisImg = Resources.Images.HeliothisGreen;
                ChrysodeixisImg = Resources.Images.PseudoplusiaGreen;
                SpodopteraImg = Resources.Images.SpodopteraGreen;
            }
            else if (color == Resources.Colors.RelatoriosColor)
            {
                HelicoverpaImg = Resources.Images.HelicoverpaBlack;
                HeliothisImg = Resources.Images.HeliothisBlack;
                ChrysodeixisImg = Resources.Images.PseudoplusiaBlack;
                SpodopteraImg = Resources.Images.SpodopteraBlack;
            }
            else
            {
                // Fallback for every colour not matched above, so an unexpected colour still gets
                // a full icon set instead of leaving these properties null.
                HelicoverpaImg = Resources.Images.HelicoverpaBlue;
                HeliothisImg = Resources.Images.HeliothisBlue;
                ChrysodeixisImg = Resources.Images.PseudoplusiaBlue;
                SpodopteraImg = Resources.Images.SpodopteraBlue;
            }
            // Only the first item's icon is switched to its coloured version here; items two to
            // four keep the gray icons from their field initializers, matching the
            // first-item-selected state that ExecuteFirstPragaPressed would produce.
            FirstPragaImgSource = HelicoverpaImg;
        }

        /// <summary>
        /// Same setup as the other constructor. The only difference is that the navigation is
        /// handed to the base so BackCommand has a page stack to pop.
        /// </summary>
        public BaseInferiorMenuViewModel(Color color, INavigation navigation) : base(navigation)
        {
            MainColor = color;
            FirstPragaBarColor = MainColor;
            FirstPragaTextColor = MainColor;
            if (color == Resources.Colors.MonitoramentoColor)
            {
                HelicoverpaImg = Resources.Images.HelicoverpaGreen;
                HeliothisImg = Resources.Images.HeliothisGreen;
                ChrysodeixisImg = Resources.Images.PseudoplusiaGreen;
                SpodopteraImg = Resources.Images.SpodopteraGreen;
            }
            else if (color == Resources.Colors.RelatoriosColor)
            {
                HelicoverpaImg = Resources.Images.HelicoverpaBlack;
                HeliothisImg = Resources.Images.HeliothisBlack;
                ChrysodeixisImg = Resources.Images.PseudoplusiaBlack;
                SpodopteraImg = Resources.Images.SpodopteraBlack;
            }
            else
            {
                HelicoverpaImg = Resources.Images.HelicoverpaBlue;
                HeliothisImg = Resources.Images.HeliothisBlue;
                ChrysodeixisImg = Resources.Images.PseudoplusiaBlue;
                SpodopteraImg = Resources.Images.SpodopteraBlue;
            }
            FirstPragaImgSource = HelicoverpaImg;
        }

        #region PROPERTIES

        #region Backing Fields
		/// <summary>
		/// The initializer value is always replaced, because both constructors assign the colour
		/// passed in before anything reads it.
		/// </summary>
		private Color MainColor { get; set; } = Resources.Colors.UnselectedMenu;

	    /// <summary>
	    /// Gray icons are the unselected look; each press handler writes these same gray resources
	    /// back for every item except the pressed one.
	    /// </summary>
	    private ImageSource firstPragaImgSource = Resources.Images.HelicoverpaGray;
        private ImageSource secondPragaImgSource = Resources.Images.HeliothisGray;
        private ImageSource thirdPragaImgSource = Resources.Images.PseudoplusiaGray;
        private ImageSource fourthPragaImgSource = Resources.Images.SpodopteraGray;

        /// <summary>
        /// Coloured icons for the selected state, fixed once by the constructor and reused by the
        /// press handlers.
        /// </summary>
        private ImageSource HelicoverpaImg { get; set; }
        private ImageSource HeliothisImg { get; set; }
        private ImageSource ChrysodeixisImg { get; set; }
        private ImageSource SpodopteraImg { get; set; }

	   
	    /// <summary>
	    /// Unselected text colour; the constructor overwrites only the first one with MainColor.
	    /// </summary>
	    private Color firstPragaTextColor = Resources.Colors.UnselectedMenu;
        private Color secondPragaTextColor = Resources.Colors.UnselectedMenu;
        private Color thirdPragaTextColor = Resources.Colors.UnselectedMenu;
        private Color fourthPragaTextColor = Resources.Colors.UnselectedMenu;

        /// <summary>
        /// A selected item shows a bar in MainColor, while unselected items get a transparent bar
        /// so the bar is hidden without changing layout.
        /// </summary>
        private Color firstPragaBarColor = Resources.Colors.UnselectedMenu;
        private Color secondPragaBarColor = Color.Transparent;
        private Color thirdPragaBarColor = Color.Transparent;
        private Color fourthPragaBarColor = Color.Transparent;
        #endregion

        #region Property Names
        /// <summary>
        /// These strings are passed to OnPropertyChanged and must equal the property names exactly,
        /// or bindings on the view will not refresh.
        /// </summary>
        public const string FirstPragaImgSourcePropertyName = "FirstPragaImgSource";
        public const string SecondPragaImgSourcePropertyName = "SecondPragaImgSource";
        public const string ThirdPragaImgSourcePropertyName = "ThirdPragaImgSource";
        public const string FourthPragaImgSourcePropertyName = "FourthPragaImgSource";

        public const string FirstPragaTextColorPropertyName = "FirstPragaTextColor";
        public const string SecondPragaTextColorPropertyName = "SecondPragaTextColor";
        public const string ThirdPragaTextColorPropertyName = "ThirdPragaTextColor";
        public const string FourthPragaTextColorPropertyName = "FourthPragaTextColor";

        public const string FirstPragaBarColorPropertyName = "FirstPragaBarColor";
        public const string SecondPragaBarColorPropertyName = "SecondPragaBarColor";
        public const string ThirdPragaBarColorPropertyName = "ThirdPragaBarColor";
        public const string FourthPragaBarColorPropertyName = "FourthPragaBarColor";
        #endregion


        #region Property
        public ImageSource FirstPragaImgSource
        {
            get { return firstPragaImgSource; }
            set
            {
                // Skipping equal values means pressing the item that is already selected raises no
                // notifications.
                if (firstPragaImgSource != value)
                {
                    firstPragaImgSource = value;
                    OnPropertyChanged(FirstPragaImgSourcePropertyName);
                }
            }
        }

        public ImageSource SecondPragaImgSource
        {
            get { return secondPragaImgSource; }
            set
            {
                // Comparing through the getter reads the same backing field, so it behaves like
                // the direct field check used in the first property.
                if (SecondPragaImgSource != value)
                {
                    secondPragaImgSource = value;
                    OnPropertyChanged(SecondPragaImgSourcePropertyName);
                }
            }
        }

        public ImageSource ThirdPragaImgSource
        {
            get { return thirdPragaImgSource; }
            set
            {
                if (ThirdPragaImgSource != value)
                {
                    thirdPragaImgSource = value;
                    OnPropertyChanged(ThirdPragaImgSourcePropertyName);
                }
            }
        }

        public ImageSource FourthPragaImgSource
        {
            get { return fourthPragaImgSource; }
            set
            {
                if (FourthPragaImgSource != value)
                {
                    fourthPragaImgSource = value;
                    OnPropertyChanged(FourthPragaImgSourcePropertyName);
                }
            }
        }

        public Color FirstPragaTextColor
        {
            get { return firstPragaTextColor; }
            set
            {
                if (FirstPragaTextColor != value)
                {
                    firstPragaTextColor = value;
                    OnPropertyChanged(FirstPragaTextColorPropertyName);
                }
            }
        }

        public Color SecondPragaTextColor
        {
            get { return secondPragaTextColor; }
            set
            {
                if (SecondPragaTextColor != value)
                {
                    secondPragaTextColor = value;
                    OnPropertyChanged(SecondPragaTextColorPropertyName);
                }
            }
        }

        public Color ThirdPragaTextColor
        {
            get { return thirdPragaTextColor; }
            set
            {
                if (ThirdPragaTextColor != value)
                {
                    thirdPragaTextColor = value;
                    OnPropertyChanged(ThirdPragaTextColorPropertyName);
                }
            }
        }

        public Color FourthPragaTextColor
        {
            get { return fourthPragaTextColor; }
            set
            {
                if (FourthPragaTextColor != value)
                {
                    fourthPragaTextColor = value;
                    OnPropertyChanged(FourthPragaTextColorPropertyName);
                }
            }
        }

        public Color FirstPragaBarColor
        {
            get { return firstPragaBarColor; }
            set
            {
                // Color is a value type, so this compares the colour values rather than object
                // identity.
                if (FirstPragaBarColor != value)
                {
                    firstPragaBarColor = value;
                    OnPropertyChanged(FirstPragaBarColorPropertyName);
                }
            }
        }

        public Color SecondPragaBarColor
        {
            get { return secondPragaBarColor; }
            set
            {
                if (SecondPragaBarColor != value)
                {
                    secondPragaBarColor = value;
                    OnPropertyChanged(SecondPragaBarColorPropertyName);
                }
            }
        }

        public Color ThirdPragaBarColor
        {
            get { return thirdPragaBarColor; }
            set
            {
                if (ThirdPragaBarColor != value)
                {
                    thirdPragaBarColor = value;
                    OnPropertyChanged(ThirdPragaBarColorPropertyName);
                }
            }
        }

        public Color FourthPragaBarColor
        {
            get { return fourthPragaBarColor; }
            set
            {
                if (FourthPragaBarColor != value)
                {
                    fourthPragaBarColor = value;
                    OnPropertyChanged(FourthPragaBarColorPropertyName);
                }
            }
        }
        #endregion
        #endregion

        #region COMMANDS


        #region FirstPragaPressed

        Command firstPragaPressed;
        public const string FirstPragaPressedPropertyName = "FirstPragaPressed";
        /// <summary>
        /// The Command is created on first read and cached, so every binding gets the same
        /// instance; it forwards to the virtual handler, which lets subclasses change what a press
        /// does.
        /// </summary>
        public Command FirstPragaPressed => firstPragaPressed ?? (firstPragaPressed = new Command(() => { ExecuteFirstPragaPressed(); }));

        /// <summary>
        /// Sets all four items, not just the pressed one, so the result never depends on which item
        /// was selected before. A subclass override that does not call this base method leaves the
        /// highlight unchanged.
        /// </summary>
        protected virtual void ExecuteFirstPragaPressed()
        {
            FirstPragaImgSource = HelicoverpaImg;
            FirstPragaTextColor = MainColor;
            FirstPragaBarColor = MainColor;

            // Items two to four go back to their gray icon, UnselectedMenu text and transparent
            // bar.
            SecondPragaImgSource = Resources.Images.HeliothisGray;
            SecondPragaTextColor = Resources.Colors.UnselectedMenu;
            SecondPragaBarColor = Color.Transparent;

            ThirdPragaImgSource = Resources.Images.PseudoplusiaGray;
            ThirdPragaTextColor = Resources.Colors.UnselectedMenu;
            ThirdPragaBarColor = Color.Transparent;

            FourthPragaImgSource = Resources.Images.SpodopteraGray;
            FourthPragaTextColor = Resources.Colors.UnselectedMenu;
            FourthPragaBarColor = Color.Transparent;
        }

        #endregion

        #region SecondPragaPressed

        Command secondPragaPressed;
        public const string secondPragaPressedPropertyName = "SecondPragaPressed";
        /// <summary>
        /// Built lazily and cached in the same way as FirstPragaPressed.
        /// </summary>
        public Command SecondPragaPressed
            => secondPragaPressed ?? (secondPragaPressed = new Command(() => { ExecuteSecondPragaPressed(); }));

        /// <summary>
        /// Highlights the second item with HeliothisImg and MainColor and resets items one, three
        /// and four to gray.
        /// </summary>
        protected virtual void ExecuteSecondPragaPressed()
        {
            FirstPragaImgSource = Resources.Images.HelicoverpaGray;
            FirstPragaTextColor = Resources.Colors.UnselectedMenu;
            FirstPragaBarColor = Color.Transparent;

            SecondPragaImgSource = HeliothisImg;
            SecondPragaTextColor = MainColor;
            SecondPragaBarColor = MainColor;

            ThirdPragaImgSource = Resources.Images.PseudoplusiaGray;
            ThirdPragaTextColor = Resources.Colors.UnselectedMenu;
            ThirdPragaBarColor = Color.Transparent;

            FourthPragaImgSource = Resources.Images.SpodopteraGray;
            FourthPragaTextColor = Resources.Colors.UnselectedMenu;
            FourthPragaBarColor = Color.Transparent;
        }

        #endregion

        #region ThirdPragaPressed

        Command thirdPragaPressed;
        public const string ThirdPragaPressedPropertyName = "ThirdPragaPressed";
        /// <summary>
        /// Built lazily and cached in the same way as FirstPragaPressed.
        /// </summary>
        public Command ThirdPragaPressed
            => thirdPragaPressed ?? (thirdPragaPressed = new Command(() => { ExecuteThirdPragaPressed(); }));

        /// <summary>
        /// For example, after construction with RelatoriosColor this leaves the third item with
        /// PseudoplusiaBlack and RelatoriosColor text and bar, and the other three items gray with
        /// transparent bars.
        /// </summary>
        protected virtual void ExecuteThirdPragaPressed()
        {
            FirstPragaImgSource = Resources.Images.HelicoverpaGray;
            FirstPragaTextColor = Resources.Colors.UnselectedMenu;
            FirstPragaBarColor = Color.Transparent;

            SecondPragaImgSource = Resources.Images.HeliothisGray;
            SecondPragaTextColor = Resources.Colors.UnselectedMenu;
            SecondPragaBarColor = Color.Transparent;

            ThirdPragaImgSource = ChrysodeixisImg;
            // Bar and text are set in the reverse order from the other handlers; each setter is
            // independent, so the order has no effect.
            ThirdPragaBarColor = MainColor;
            ThirdPragaTextColor = MainColor;

            FourthPragaImgSource = Resources.Images.SpodopteraGray;
            FourthPragaTextColor = Resources.Colors.UnselectedMenu;
            FourthPragaBarColor = Color.Transparent;
        }

        #endregion

        #region FourthPragaPressed

        Command fourthPragaPressed;
        public const string FourthPragaPressedPropertyName = "FourthPragaPressed";
        /// <summary>
        /// Built lazily and cached in the same way as FirstPragaPressed.
        /// </summary>
        public Command FourthPragaPressed
            => fourthPragaPressed ?? (fourthPragaPressed = new Command(() => { ExecuteFourthPragaPressed(); }));

        /// <summary>
        /// Highlights the fourth item and resets the first three; together with the other handlers
        /// this keeps exactly one item highlighted.
        /// </summary>
        protected virtual void ExecuteFourthPragaPressed()
        {
            FirstPragaImgSource = Resources.Images.HelicoverpaGray;
            FirstPragaTextColor = Resources.Colors.UnselectedMenu;
            FirstPragaBarColor = Color.Transparent;

            SecondPragaImgSource = Resources.Images.HeliothisGray;
            SecondPragaTextColor = Resources.Colors.UnselectedMenu;
            SecondPragaBarColor = Color.Transparent;

            ThirdPragaImgSource = Resources.Images.PseudoplusiaGray;
            ThirdPragaTextColor = Resources.Colors.UnselectedMenu;
            ThirdPragaBarColor = Color.Transparent;

            // SpodopteraImg comes from the icon set the constructor picked for the section colour.
            FourthPragaImgSource = SpodopteraImg;
            FourthPragaTextColor = MainColor;
            FourthPragaBarColor = MainColor;
        }

        #endregion

        #endregion
    }
}

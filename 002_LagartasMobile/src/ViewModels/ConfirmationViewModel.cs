/*
 * Backs a confirmation screen with a title, message, colour and image for binding, plus a back
 * command. Each property setter raises a change notification only when the value actually changes.
 * The colour given to the constructor decides how the back command navigates. Any colour other
 * than the points colour resets the navigation bar to the main green and pops to the root. The
 * points colour instead removes the confirmation and the page beneath it, then broadcasts a points
 * refresh message.
 */
using System.Threading.Tasks;
using Lagartas.Mobile.Messages;
using Lagartas.Mobile.Resources;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    public class ConfirmationViewModel : BaseViewModel
    {
        #region ConfirmationTitle
        public const string ConfirmationTitlePropertyName = "ConfirmationTitle";
        private string confirmationTitle = string.Empty;

        public string ConfirmationTitle
        {
            get { return confirmationTitle; }
            set
            {
                // Setting the same value again raises no change notification, so bindings are not
                // refreshed needlessly.
                if (ConfirmationTitle != value)
                {
                    confirmationTitle = value;
                    OnPropertyChanged(ConfirmationTitlePropertyName);
                }
            }
        }
        #endregion
        #region ConfirmationMessage
        public const string ConfirmationMessagePropertyName = "ConfirmationMessage";
        private string confirmationMessage = string.Empty;

        public string ConfirmationMessage
        {
            get { return confirmationMessage; }
            set
            {
                if (ConfirmationMessage != value)
                {
                    confirmationMessage = value;
                    OnPropertyChanged(ConfirmationMessagePropertyName);
                }
            }
        }
        #endregion
        #region ConfirmationColor
        public const string ConfirmationColorPropertyName = "ConfirmationColor";
        private Color confirmationColor;

        public Color ConfirmationColor
        {
            get { return confirmationColor; }
            set
            {
                if (ConfirmationColor != value)
                {
                    confirmationColor = value;
                    OnPropertyChanged(ConfirmationColorPropertyName);
                }
            }
        }
        #endregion
        #region ConfirmationImage
        public const string ConfirmationImagePropertyName = "ConfirmationImage";
        private ImageSource confirmationImage;

        public ImageSource ConfirmationImage
        {
            get { return confirmationImage; }
            set
            {
                if (ConfirmationImage != value)
                {
                    confirmationImage = value;
                    OnPropertyChanged(ConfirmationImagePropertyName);
                }
            }
        }
        #endregion
        #region VoltarCommand

        public const string VoltarCommandPropertyName = "VoltarCommand";
        private Command voltarCommand;

        public Command VoltarCommand
        {
            get
            {
                // The command is created on first read and reused afterwards, so every binding
                // shares one instance.
                return voltarCommand ??
                       (voltarCommand = new Command(async () => await ExecuteVoltarCommand()));
            }
        }

        protected async Task ExecuteVoltarCommand()
        {
            // A second tap while the command is still running returns at once. IsBusy goes back to
            // false only after navigation completes.
            if (IsBusy)
                return;
                
            IsBusy = true;

            // The colour passed to the constructor selects the return route, so the same screen
            // can confirm different flows.
            if (confirmationColor != Colors.MeusPontosColor)
            {
                // The check compares exact types, so a subclass of either page type matches
                // neither branch and the bar colour is left unchanged.
                if (Application.Current.MainPage.GetType() == typeof(MasterDetailPage))
                    ((NavigationPage) ((MasterDetailPage) Application.Current.MainPage).Detail).BarBackgroundColor = Colors.MainGreenColor;
                else if (Application.Current.MainPage.GetType() == typeof(NavigationPage))
                    ((NavigationPage)Application.Current.MainPage).BarBackgroundColor = Colors.MainGreenColor;

                await Navigation.PopToRootAsync();
            }
            else
            {
                // The count is read once, before any removal, so both indexes refer to the
                // original stack. The last entry is the confirmation page and the one before it is
                // the page that led here. With four pages, entries 3 and 2 are removed, leaving
                // two pages. The stack must hold at least two pages.
                var qtdPagesNavigationStack = Navigation.NavigationStack.Count;
                if (Device.OS == TargetPlatform.iOS)
                {
                    // On iOS both pages are removed directly, without an animated pop.
                    Navigation.RemovePage(Navigation.NavigationStack[qtdPagesNavigationStack - 1]);
                    Navigation.RemovePage(Navigation.NavigationStack[qtdPagesNavigationStack - 2]);
                    // Any subscriber to RefreshPoints is told to reload the points after the pages
                    // are gone.
                    MessagingCenter.Send(new RefreshPointsMessage(), RefreshPointsMessage.RefreshPoints);     
                }
                else
                {
                    // Elsewhere the page beneath is removed here and the confirmation is popped, so
                    // the pop animates back to the page underneath both.
                    Navigation.RemovePage(Navigation.NavigationStack[qtdPagesNavigationStack - 2]);
                    await Navigation.PopAsync();
                    MessagingCenter.Send(new RefreshPointsMessage(), RefreshPointsMessage.RefreshPoints);     
                }
            }
            IsBusy = false;
        }
#endregion

        public ConfirmationViewModel(INavigation navigation, Color color, string title, string message, ImageSource image) : base(navigation)
        {
            ConfirmationTitle = title;
            ConfirmationMessage = message;
            ConfirmationColor = color;
            ConfirmationImage = image;
        }

        /// <summary>
        /// This overload sets no message, so ConfirmationMessage keeps its initial empty string.
        /// </summary>
        public ConfirmationViewModel(INavigation navigation, Color color, string title, ImageSource image) : base(navigation)
        {
            ConfirmationTitle = title;
            ConfirmationColor = color;
            ConfirmationImage = image;
        }
    }
}

/*
 * Backs the side menu: the user name, read once from the local database, the last-sync text and
 * the map settings, all kept in Settings. It listens for UpdateLastSyncMessage to reread the
 * last-sync text. After a map-type button writes the new type, it raises the button colours'
 * changes and sends UpdateMapSettingsMessage for the map to follow. ShowMapOnStartup and the map
 * type have no field here; their getters read Settings each time.
 */
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Messages;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Resources;
using Lagartas.Mobile.Services;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace Lagartas.Mobile.ViewModels
{
    /// <summary>
    /// The side menu: the user, the last sync, the map type, whether the map opens at start, Home
    /// and Sair.
    /// </summary>
    public class RootViewModel : BaseViewModel
    {
        private readonly RootPage _rootPage;

        public RootViewModel(INavigation Navigation, RootPage rootPage) : base(Navigation)
        {
            _rootPage = rootPage;

            // When GetUsuario gives null, UserName is null too instead of the access throwing.
            var user = new DataService(DependencyService.Get<ISQLite>()).GetUsuario();
            UserName = user?.UserName;
            LastSync = Settings.LastSync;

            // The message's Date is not used: the handler rereads Settings.LastSync, which
            // LoadingViewModel has already written, in its day-first text form, before sending.
            MessagingCenter.Subscribe<UpdateLastSyncMessage>(this, UpdateLastSyncMessage.UpdateLastSync, sender => LastSync = Settings.LastSync);
        }

        #region Properties

        public const string UserNamePropertyName = "UserName";
        private string userName;
        public string UserName
        {
            get { return userName; }
            set
            {
                userName = value;
                OnPropertyChanged(UserNamePropertyName);
            }
        }

        public const string LastSyncPropertyName = "LastSync";
        private string lastSync;
        public string LastSync
        {
            get { return lastSync; }
            set
            {
                lastSync = value;
                OnPropertyChanged(LastSyncPropertyName);
            }
        }

        public bool ShowMapOnStartup
        {
            get { return Settings.ShowMapOnStartup; }
            set
            {
                Settings.ShowMapOnStartup = value;
                OnPropertyChanged("ShowMapOnStartup");
            }
        }

        /// <summary>
        /// The button of the map type in use is filled; the others show only their border.
        /// </summary>
        public Color MapaBackgroudColor => MapTypeColor(MapType.Street);
        public Color SateliteBackgroudColor => MapTypeColor(MapType.Satellite);
        public Color HibridoBackgroudColor => MapTypeColor(MapType.Hybrid);
        public Color MapaTextColor => Colors.LightTextColor;
        public Color SateliteTextColor => Colors.LightTextColor;
        public Color HibridoTextColor => Colors.LightTextColor;

        /// <summary>
        /// With Settings.MapType set to Satellite, SateliteBackgroudColor is MainGreenColor and the
        /// other two are Transparent.
        /// </summary>
        private static Color MapTypeColor(MapType mapType)
        {
            return Settings.MapType == mapType ? Colors.MainGreenColor : Color.Transparent;
        }

        #endregion

        #region Commands

        private Command homeTappedCommand;
        /// <summary>
        /// Detail must be a NavigationPage or the cast throws; PopToRootAsync leaves only its first
        /// page.
        /// </summary>
        public Command HomeTappedCommand => homeTappedCommand ?? (homeTappedCommand = new Command(async () =>
            await ((NavigationPage)_rootPage.Detail).PopToRootAsync()));

        private Command sairTappedCommand;
        public Command SairTappedCommand => sairTappedCommand ?? (sairTappedCommand = new Command(() => new SyncService().Logout()));

        private Command mapaCommand, sateliteCommand, hibridoCommand;
        public Command MapaCommand => mapaCommand ?? (mapaCommand = new Command(() => SetMapType(MapType.Street)));
        public Command SateliteCommand => sateliteCommand ?? (sateliteCommand = new Command(() => SetMapType(MapType.Satellite)));
        public Command HibridoCommand => hibridoCommand ?? (hibridoCommand = new Command(() => SetMapType(MapType.Hybrid)));

        #endregion

        /// <summary>
        /// The colour properties have no setters and read Settings, so Settings is written first
        /// and each change is announced by hand; without these calls the buttons keep their old
        /// fill.
        /// </summary>
        private void SetMapType(MapType mapType)
        {
            Settings.MapType = mapType;
            OnPropertyChanged("MapaBackgroudColor");
            OnPropertyChanged("SateliteBackgroudColor");
            OnPropertyChanged("HibridoBackgroudColor");
            MessagingCenter.Send(new UpdateMapSettingsMessage(), UpdateMapSettingsMessage.UpdateMapSettings);
        }
    }
}

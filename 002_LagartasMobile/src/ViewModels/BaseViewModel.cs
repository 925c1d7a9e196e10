/*
 * Shared base for screen models: raises property-change notifications for data binding, exposes a
 * busy flag, and offers a back command that pops the navigation stack. Subclasses report their own
 * changes through OnPropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged, IDisposable
    {
        public BaseViewModel()
        {

        }

        /// <summary>
        /// The navigation is stored here for BackCommand; with the parameterless constructor it
        /// must be assigned through the property before the command runs.
        /// </summary>
        public BaseViewModel(INavigation Navigation)
        {
            this.Navigation = Navigation;
        }

        public INavigation Navigation { get; set; }

        public Page Page { get; set; }

        private bool isBusy = false;

        public const string IsBusyPropertyName = "IsBusy";
        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                // Notifies only on a real change, so setting the same value twice causes no extra
                // view updates.
                if (isBusy != value)
                {
                    isBusy = value;
                    OnPropertyChanged(IsBusyPropertyName);
                }
            }
        }

        #region COMMANDS

        Command backCommand;
        public const string BackCommandPropertyName = "BackCommand";
        /// <summary>
        /// Created once and cached; the async lambda awaits the pop so the navigation finishes
        /// inside the command's delegate.
        /// </summary>
        public Command BackCommand
            =>
            backCommand ??
            (backCommand = new Command(async () => await ExecuteBackCommand()));

        protected async Task ExecuteBackCommand()
        {
            await Navigation.PopAsync();
        }

        Command updateUserPositionCommand;
        public const string UpdateUserPositionCommandPropertyName = "UpdateUserPositionCommand";
        /// <summary>
        /// Refreshes the position stored in Settings from the GPS.
        /// </summary>
        public Command UpdateUserPositionCommand
            =>
            updateUserPositionCommand ??
            (updateUserPositionCommand = new Command(async () => await Services.LocationService.UpdateUserPosition()));

        #endregion

        #region INotifyPropertyChanged implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so subclasses can react to or add to every notification; the null check avoids
        /// raising the event when no view is subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion


        #region IDisposable implementation

        /// <summary>
        /// The base class holds nothing to release, so overrides do not need to call it.
        /// </summary>
        public virtual void Dispose()
        {
            // Do nothing, override and do your stuff in children!
        }

        #endregion
    }
}

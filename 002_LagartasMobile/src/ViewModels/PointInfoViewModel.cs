/*
 * Shows the header data of one point and opens a new collection for it. The constructor copies the
 * farm, owner, name and distance straight from the PontoView passed in. It then loads the full
 * Ponto record from the local SQLite store through DataService, using the PontoId. ColetaCommand
 * pushes a NewCollectPage built from that record.
 */
namespace Lagartas.Mobile.ViewModels
{
    using Lagartas.Mobile.Interfaces;
    using Lagartas.Mobile.Models;
    using Lagartas.Mobile.Pages;
    using Lagartas.Mobile.Services;
    using System;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    public class PointInfoViewModel : BaseViewModel
    {
        public PointInfoViewModel(INavigation Navigation, PontoView pontoView)
        {
            this.Navigation = Navigation;

            Farm = pontoView.FazendaNome;
            Owner = pontoView.FazendaProp;
            Title = pontoView.PontoNome;
            Distance = pontoView.Distancia;

            // The ISQLite implementation comes from the platform through DependencyService, and
            // the lookup runs synchronously in the constructor.
            var sqlite = DependencyService.Get<ISQLite>();
            var dataService = new DataService(sqlite);

            // The record is loaded once here, and ExecuteColetaCommand passes this same instance
            // on to the collection page.
            Ponto = dataService.GetPontoById(pontoView.PontoId);
        }

        /// <summary>
        /// Private and not bindable; it only carries the loaded record to the collection page.
        /// </summary>
        Ponto Ponto { get; set; }

        #region Binding Properties

        public const string TitlePropertyName = "Title";
        string title = string.Empty;
        public string Title
        {
            get { return title; }
            set
            {
                if (Title == value)
                    return;

                title = value;
                OnPropertyChanged(TitlePropertyName);
            }
        }

        public const string DistancePropertyName = "Distance";
        string distance = string.Empty;
        public string Distance
        {
            get { return distance; }
            set
            {
                if (Distance == value)
                    return;

                distance = value;
                OnPropertyChanged(DistancePropertyName);
            }
        }

        public const string FarmPropertyName = "Farm";
        string farm = string.Empty;
        public string Farm
        {
            get { return farm; }
            set
            {
                if (Farm == value)
                    return;

                farm = value;
                OnPropertyChanged(FarmPropertyName);
            }
        }

        public const string OwnerPropertyName = "Owner";
        string owner = string.Empty;
        public string Owner
        {
            get { return owner; }
            set
            {
                if (Owner == value)
                    return;

                owner = value;
                OnPropertyChanged(OwnerPropertyName);
            }
        }

        Command coletaCommand;
        public const string ColetaCommandPropertyName = "ColetaCommand";
        public Command ColetaCommand
        {
            get
            {
                // Created lazily on first access and then reused, so every binding gets the same
                // Command.
                return coletaCommand ?? (coletaCommand = new Command(async () => {
                    await ExecuteColetaCommand();
                }));
            }
        }

        protected async Task ExecuteColetaCommand()
        {
            // The IsBusy guard ignores repeated taps while the push is running, so at most one
            // collection page opens per tap sequence.
            if (IsBusy)
                return;

            IsBusy = true;

            // IsBusy is only cleared after PushAsync completes; if it throws, IsBusy stays true
            // and later taps are ignored.
            await Navigation.PushAsync(new NewCollectPage(Ponto));

            IsBusy = false;
        }

        #endregion
    }
}

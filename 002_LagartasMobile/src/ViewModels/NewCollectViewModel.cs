/*
 * Drives the screen that starts a new collection at a given point. The user picks a culture and
 * then a phenological stage on pushed selection pages, and those pages report the choice back
 * through MessagingCenter messages handled in Subscribe. The user can also enter rainfall and pick
 * a date. ColetaCommand checks the inputs, fills a Coleta with the chosen values and either the
 * stored user position or the point's own coordinates, stops listening for selection messages, and
 * opens BugsCollectPage. Subscribe must run before any selection is made, and the shared IsBusy
 * flag stops the commands from overlapping.
 */
using Lagartas.Mobile.Messages;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Resources;
using Lagartas.Mobile.Services;
using Plugin.Geolocator;
using Plugin.Geolocator.Abstractions;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Lagartas.Mobile.Helpers;

namespace Lagartas.Mobile.ViewModels
{
    public class NewCollectViewModel : BaseViewModel
    {
        #region Propriedades
        /// <summary>
        /// Defaults to the moment the view model is created, until the date command replaces it.
        /// </summary>
        protected DateTimeOffset CollectDate { get; set; } = DateTimeOffset.Now;

        /// <summary>
        /// Set only by the SetCulture message handler and null until then, which blocks both stage
        /// selection and continuing.
        /// </summary>
        protected Cultura Culture { get; set; }

        protected EstadioFenologico LeafStage { get; set; }

        /// <summary>
        /// Created on the first successful continue and reused after that, so going back and
        /// continuing again overwrites the same instance's fields.
        /// </summary>
        protected Coleta Coleta { get; set; }

        private Ponto Ponto { get; set; }

        public const string CultureNamePropertyName = "CultureName";
        private string cultureName;
        public string CultureName
        {
            // Returns placeholder text while nothing is selected, and stores it on first read, so
            // the first real selection is compared against that text.
            get { return cultureName ?? (cultureName = "Selecione a cultura"); }
            set
            {
                if (CultureName != value)
                {
                    cultureName = value;
                    // Any new name switches the label from the placeholder color to the filled
                    // color; nothing here switches it back.
                    CultureTextColor = Colors.DataLabelFilledTextColor;
                    OnPropertyChanged(CultureNamePropertyName);
                }
            }
        }

        public const string CultureTextColorPropertyName = "CultureTextColor";
        private Color cultureTextColor = Colors.PlaceHolderColor;
        public Color CultureTextColor
        {
            get { return cultureTextColor; }
            set
            {
                if (CultureTextColor != value)
                {
                    cultureTextColor = value;
                    OnPropertyChanged(CultureTextColorPropertyName);
                }
            }
        }

        public const string LeafStageNamePropertyName = "LeafStageName";
        private string leafStageName;
        public string LeafStageName
        {
            get { return leafStageName ?? (leafStageName = "Selecione o estádio"); }
            set
            {
                if (LeafStageName != value)
                {
                    leafStageName = value;
                    LeafStageTextColor = Colors.DataLabelFilledTextColor;
                    OnPropertyChanged(LeafStageNamePropertyName);
                }
            }
        }

        public const string LeafStageTextColorPropertyName = "LeafStageTextColor";
        private Color leafStageTextColor = Colors.PlaceHolderColor;
        public Color LeafStageTextColor
        {
            get { return leafStageTextColor; }
            set
            {
                if (LeafStageTextColor != value)
                {
                    leafStageTextColor = value;
                    OnPropertyChanged(LeafStageTextColorPropertyName);
                }
            }
        }

        public const string RainfallEnabledPropertyName = "RainfallEnabled";
        private bool rainfallEnabled;
        public bool RainfallEnabled
        {
            get { return rainfallEnabled; }
            set
            {
                // Turning rainfall off resets the value to 0, so Pluviometria is saved as 0
                // whenever the switch is off; the change is raised even when the flag did not
                // change.
                if (!value)
                    Rainfall = 0;
                rainfallEnabled = value;
                OnPropertyChanged(RainfallEnabledPropertyName);
            }
        }

        public const string RainfallPropertyName = "Rainfall";
        private int rainfall;
        public int Rainfall
        {
            get { return rainfall; }
            set
            {
                if (Rainfall != value)
                {
                    rainfall = value;
                    OnPropertyChanged(RainfallPropertyName);
                }
            }
        }

        public const string FindCultureCommandPropertyName = "FindCultureCommand";
        private Command findCultureCommand;
        public Command FindCultureCommand
        {
            get
            {
                // Built once on first access and cached, so bindings always get the same Command
                // instance.
                return findCultureCommand ?? (findCultureCommand = new Command(async () =>
                {
                    await ExecuteFindCultureCommand();
                }));
            }
        }

        public const string FindLeafStageCommandPropertyName = "FindLeafStageCommand";
        private Command findLeafStageCommand;
        public Command FindLeafStageCommand
        {
            get
            {
                return findLeafStageCommand ?? (findLeafStageCommand = new Command(async () =>
                {
                    await ExecuteFindLeafStageCommand();
                }));
            }
        }

        public const string CollectDateSelectedCommandPropertyName = "CollectDateSelected";
        private Command collectDateSelected;
        public Command CollectDateSelected
        {
            get
            {
                // The bound control passes its selected value as the command parameter, which
                // ExecuteCollectDateSelected unboxes.
                return collectDateSelected ?? (collectDateSelected = new Command((obj) =>
                {
                    ExecuteCollectDateSelected(obj);
                }));
            }
        }

        public const string ColetaCommandPropertyName = "ColetaCommand";
        private Command coletaCommand;
        public Command ColetaCommand
        {
            get
            {
                return coletaCommand ?? (coletaCommand = new Command(async () =>
                {
                    await ExecuteColetaCommand();
                }));
            }
        }
        #endregion

        public NewCollectViewModel(INavigation Navigation, Ponto ponto)
        {
            this.Navigation = Navigation;
            Ponto = ponto;

            // Starts the position refresh without awaiting it; ColetaCommand uses whatever
            // Settings.UserPosition holds at the moment it runs.
            Task.Run(LocationService.UpdateUserPosition);
        }

        #region Métodos
        protected async Task ExecuteFindCultureCommand()
        {
            // Ignores a second tap while any command of this view model is running.
            if (IsBusy)
                return;

            IsBusy = true;

            // IsBusy is cleared once the push finishes, not when the user comes back; the chosen
            // culture arrives later through the SetCulture message.
            await Navigation.PushAsync(new CultureSelectionPage());

            IsBusy = false;
        }
        protected async Task ExecuteFindLeafStageCommand()
        {
            if (IsBusy)
                return;

            IsBusy = true;

            // Stages depend on the culture, so the selected culture is passed to the page, and
            // without one the user only gets an alert.
            if (Culture != null)
                await Navigation.PushAsync(new LeafStageSelectionPage(Culture));
            else
                await Application.Current.MainPage.DisplayAlert("Cultura não selecionada", "Por favor selecione uma Cultura", "OK");

            IsBusy = false;
        }
        protected void ExecuteCollectDateSelected(object parameter)
        {
            // The parameter must be a boxed DateTime, or the cast throws InvalidCastException; the
            // conversion to DateTimeOffset takes the local offset for Local or Unspecified kinds.
            CollectDate = (DateTimeOffset)(DateTime)parameter;
        }
        protected async Task ExecuteColetaCommand()
        {
            if (IsBusy)
                return;

            IsBusy = true;

            // Both culture and stage are required; rainfall is checked only after they are
            // present.
            if (Culture != null && LeafStage != null)
            {
                // An enabled rainfall of 0 counts as missing, for example switch on with 0 gives
                // the alert, while switch off with 0 is accepted.
                if (RainfallEnabled && Rainfall == 0)
                    await Application.Current.MainPage.DisplayAlert("Campos obrigatórios não preenchidos", "Chuva acumulada não pode ser zero", "OK");
                else
                {
                    Position position;
                    // Falls back to the point's coordinates when no user position is stored, and
                    // each missing coordinate becomes 0.
                    if (Settings.UserPosition != null)
                        position = Settings.UserPosition;
                    else
                        position = new Position { Latitude = Ponto.PosicaoLatitude.HasValue ? Ponto.PosicaoLatitude.Value : 0, Longitude = Ponto.PosicaoLongitude.HasValue ? Ponto.PosicaoLongitude.Value : 0 };

                    if (Coleta == null)
                        Coleta = new Coleta();
                    Coleta.CulturaId = Culture.Id;
                    Coleta.DataColeta = CollectDate;
                    Coleta.EstadioFenologicoId = LeafStage.Id;
                    Coleta.Pluviometria = Rainfall;
                    Coleta.PontoId = Ponto.Id;
                    Coleta.PosicaoLancamentoLatitude = position.Latitude;
                    Coleta.PosicaoLancamentoLongitude = position.Longitude;

                    // Stops listening before leaving, so selections made after this point reach
                    // the view model only if Subscribe runs again.
                    MessagingCenter.Unsubscribe<SetCultureMessage>(this, SetCultureMessage.SetCulture);
                    MessagingCenter.Unsubscribe<SetLeafStageMessage>(this, SetLeafStageMessage.SetLeafStage);

                    await Navigation.PushAsync(new BugsCollectPage(Coleta));
                }
            }
            else
                await Application.Current.MainPage.DisplayAlert("Campos obrigatórios não preenchidos", "Por favor selecione cultura e estádio fenológico antes de proseguir", "OK");

            IsBusy = false;
        }

        public void Subscribe()
        {
            // Each handler sets the display name before the model object, and setting the name
            // also switches the label to the filled color.
            MessagingCenter.Subscribe<SetCultureMessage>(this, SetCultureMessage.SetCulture, (sender) =>
            {
                CultureName = sender.Culture.Nome;
                Culture = sender.Culture;
            });

            MessagingCenter.Subscribe<SetLeafStageMessage>(this, SetLeafStageMessage.SetLeafStage, (sender) =>
            {
                LeafStageName = sender.LeafStage.Nome;
                LeafStage = sender.LeafStage;
            });
        }
        #endregion
    }
}

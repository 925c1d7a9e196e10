/*
 * Drives a map screen that shows sampling points as coloured pins for one of four selectable
 * pests. The constructor reads stored settings, starts two background tasks, and subscribes to
 * map-type changes. One task centres the map on the device location and the other downloads all
 * map points. Once the points arrive they are cached in _pontosMapa, and each pest button rebuilds
 * Pins from that cache through GeneratePins, colouring each point by its value against the
 * selected pest's thresholds. Tapping a pin fetches that point's details and opens a details page,
 * while Dispose cancels the shared token so late download results are dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Threading.Tasks;
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Messages;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Services;
using Plugin.Connectivity;
using Xamarin.Forms;
using Lagartas.Mobile.CustomComponents;
using Lagartas.Mobile.Resources;
using Plugin.Geolocator;
using Xamarin.Forms.Maps;
using Plugin.Settings;

namespace Lagartas.Mobile.ViewModels
{
    public class MonitoringViewModel : BaseInferiorMenuViewModel
    {
        /// <summary>
        /// Shared by LoadPoints and ExecutePinClickedCommand; Dispose cancels it, and the pin
        /// handler swaps in a new source when it finds this one already cancelled.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// Cache of downloaded points; it stays null until LoadPoints succeeds, and is set to an
        /// empty list when the download returns null without cancellation.
        /// </summary>
        private List<PontoMapa> _pontosMapa;

        #region Lifecycle

        public MonitoringViewModel(INavigation Navigation) : base(Colors.MonitoramentoColor, Navigation)
        {
            _cancellationTokenSource = new CancellationTokenSource();

            //Check warning counter
            if(Settings.WarningCounter < 3)
            {
                WarningMessageVisibility = true;
                AvisoVisibility = true;
                Settings.WarningCounter++;
            }

            // Starts on the first pest so SelectedPraga's thresholds exist before any pins are
            // generated.
            SelectedPraga = Lagartas.Mobile.Helpers.Settings.FirstPraga;

            // Centres on the last stored position first; UpdateMapPosition replaces it once a
            // fresh location arrives.
            MapPosition = new Position(Settings.UserPosition.Latitude, Settings.UserPosition.Longitude);
            MapType = Settings.MapType;
            
            //Check maprange by device type
            if (Device.OS == TargetPlatform.iOS)
                MapRadiusKm = 80;
            else
                MapRadiusKm = 50;
            


            // Neither task is awaited, so the constructor returns before the location or the
            // points are known, and either task may finish first.
            Task.Run(UpdateMapPosition);

            //Load information

            Task.Run(LoadPoints);

            //Subscribe to message center

            MessagingCenter.Subscribe<UpdateMapSettingsMessage>(this, UpdateMapSettingsMessage.UpdateMapSettings, (sender) =>
            {
                MapType = Settings.MapType;
            });
        }

        /// <summary>
        /// Awaits the location service off the UI thread, then sets MapPosition on the main thread
        /// where the map binding reads it.
        /// </summary>
        private async Task UpdateMapPosition()
        {
            Plugin.Geolocator.Abstractions.Position position = await Services.LocationService.GetUserPosition();
            Device.BeginInvokeOnMainThread(() =>
            {
                MapPosition = new Position(position.Latitude, position.Longitude);
            });
        }

        /// <summary>
        /// Loads every point once for the screen; on success it caches them and selects the first
        /// pest, which builds the first set of pins.
        /// </summary>
        private async Task LoadPoints()
        {
            // With no connection the alert is shown and loading ends without touching _pontosMapa,
            // so later pest presses pass null to GeneratePins and get an empty pin list.
            if (!CrossConnectivity.Current.IsConnected)
            {
                //Present networkerror messagebox

                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor verifique sua conexão com a internet", "OK");
                });
                IsLoading = false;
                return;
            }
            IsLoading = true;

            
            // ConfigureAwait(false) lets the rest of the method continue off the UI thread, which
            // is why the alerts below go through BeginInvokeOnMainThread.
            var pontosMapa = await new SyncService().GetAllMapaPontos(_cancellationTokenSource.Token).ConfigureAwait(false);
            IsLoading = false;
            // A load cancelled by Dispose skips both branches, so neither the alert nor the cache
            // update happens.
            if (!_cancellationTokenSource.IsCancellationRequested && pontosMapa == null)
            {
                //Present networkerror messagebox

                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor tente novamente", "OK");
                });
                // An empty cache keeps the FirstOrDefault lookup in the pin handler from running
                // on null.
                _pontosMapa = new List<PontoMapa>();

            }
            else if (!_cancellationTokenSource.IsCancellationRequested)
            {
                _pontosMapa = pontosMapa;

                // Rebuilds pins for the first pest from the new cache, which also resets the pest
                // selection to the first one.
                ExecuteFirstPragaPressed();
            }
        }

        /// <summary>
        /// Cancelling first lets in-flight downloads see IsCancellationRequested and discard their
        /// results instead of updating this view model.
        /// </summary>
        public override void Dispose()
        {
            _cancellationTokenSource.Cancel();
            base.Dispose();
        }

        #endregion
        #region Variables

        #endregion

        #region Bindable Properties

        /// <summary>
        /// Backing list for Pins; it is replaced as a whole, so each change raises a single
        /// notification.
        /// </summary>
        private List<CustomPin> pins = new List<CustomPin>();
        public const string WarningMessageVisibilityPropertyName = "WarningMessageVisibility";
        private bool warningMessageVisibility = false;

        public bool WarningMessageVisibility
        {
            get { return warningMessageVisibility; }
            set
            {
                // Returning on an unchanged value avoids a redundant change notification.
                if (value == WarningMessageVisibility)
                {
                    return;
                }
                warningMessageVisibility = value;
                OnPropertyChanged(WarningMessageVisibilityPropertyName);
            }
        }

        public const string AvisoVisibilityPropertyName = "AvisoVisibility";
        private bool avisoVisibility = false;

        public bool AvisoVisibility
        {
            get { return avisoVisibility; }
            set
            {
                if (value == avisoVisibility)
                {
                    return;
                }
                avisoVisibility = value;
                OnPropertyChanged(AvisoVisibilityPropertyName);
            }
        }

        public const string VoltarCommandPropertyName = "VoltarCommand";
        private Command voltarCommand;

        public Command VoltarCommand
        {
            get
            {
                return voltarCommand ??
                       (voltarCommand = new Command(() => ExecuteVoltarCommand()));
            }
        }

        /// <summary>
        /// Dismisses the two warnings one per press: the first press hides the AvisoVisibility
        /// notice and the next hides WarningMessageVisibility.
        /// </summary>
        protected void ExecuteVoltarCommand()
        {
            // IsBusy keeps repeated taps from running the handler again while it is still running.
            if (IsBusy)
                return;

            IsBusy = true;

            if (AvisoVisibility)
                AvisoVisibility = false;
            else
                WarningMessageVisibility = false;

            IsBusy = false;
        }

        public List<CustomPin> Pins
        {
            get { return pins; }
            set
            {
                pins = value;
                OnPropertyChanged(PinsPropertyName);
            }
        }

        public const string PinsPropertyName = "Pins";

        public const string MapTypePropertyName = "MapType";
        private Xamarin.Forms.Maps.MapType mapType;

        public Xamarin.Forms.Maps.MapType MapType
        {
            get { return mapType; }
            set
            {
                mapType = value;
                OnPropertyChanged(MapTypePropertyName);
            }
        }

        private bool _isLoading = true;
        public const string IsLoadingPropertyName = "IsLoading";



        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                OnPropertyChanged(IsLoadingPropertyName);
            }
        }

        public const string MapPositionPropertyName = "MapPosition";
        private Xamarin.Forms.Maps.Position mapPosition;

        public Xamarin.Forms.Maps.Position MapPosition
        {
            get { return mapPosition; }
            set
            {
                mapPosition = value;
                OnPropertyChanged(MapPositionPropertyName);
            }
        }

        public const string MapRadiusKmPropertyName = "MapRadiusKm";
        private double mapRadiusKm;

        public double MapRadiusKm
        {
            get { return mapRadiusKm; }
            set
            {
                mapRadiusKm = value;
                OnPropertyChanged(MapRadiusKmPropertyName);
            }
        }

        /// <summary>
        /// Each pest handler keeps the same order of base handler, new selection, then pins,
        /// because GeneratePins reads SelectedPraga's thresholds.
        /// </summary>
        protected override void ExecuteFirstPragaPressed()
        {
            base.ExecuteFirstPragaPressed();
            SelectedPraga = Lagartas.Mobile.Helpers.Settings.FirstPraga;
            Pins = GeneratePins(_pontosMapa, SelectedPraga.Id);
        }

        protected override void ExecuteSecondPragaPressed()
        {
            base.ExecuteSecondPragaPressed();
            SelectedPraga = Lagartas.Mobile.Helpers.Settings.SecondPraga;
            Pins = GeneratePins(_pontosMapa, SelectedPraga.Id);
        }

        protected override void ExecuteThirdPragaPressed()
        {
            base.ExecuteThirdPragaPressed();
            SelectedPraga = Lagartas.Mobile.Helpers.Settings.ThirdPraga;
            Pins = GeneratePins(_pontosMapa, SelectedPraga.Id);
        }

        protected override void ExecuteFourthPragaPressed()
        {
            base.ExecuteFourthPragaPressed();
            SelectedPraga = Lagartas.Mobile.Helpers.Settings.FourthPraga;
            Pins = GeneratePins(_pontosMapa, SelectedPraga.Id);
        }

        public const string IsPresentedPropertyName = "IsPresented";
        private bool isPresented;

        public bool IsPresented
        {
            get { return isPresented; }
            set
            {
                isPresented = value;
                OnPropertyChanged(IsPresentedPropertyName);
            }
        }

        private Command pinClickedCommand;

        public Command PinClickedCommand
        {
            get
            {
                return pinClickedCommand ?? (pinClickedCommand = new Command(async obj => await ExecutePinClickedCommand(obj)));
            }
        }

        /// <summary>
        /// Expects parameter to be the tapped point's id boxed as a long; the cast throws for any
        /// other type.
        /// </summary>
        protected async Task ExecutePinClickedCommand(object parameter)
        {
            if (IsBusy)
                return;

            IsBusy = true;

            // IsBusy is cleared before returning so a later tap is not blocked.
            if (!CrossConnectivity.Current.IsConnected)
            {
                //Present networkerror messagebox

                Device.BeginInvokeOnMainThread(() =>
                {
                    Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor verifique sua conexão com a internet", "OK");
                });
                IsBusy = false;

                return;
            }
            IsLoading = true;
            long pontoId = (long)parameter;
            // Looks the point up in the cache; an unknown id gives null, which is passed on to
            // GetPontoInfo unchanged.
            var pontoSelecionado = _pontosMapa.FirstOrDefault(e => e.PontoId == pontoId);
            // After Dispose the old source stays cancelled, so a new one is created to let this
            // request run.
            if (_cancellationTokenSource.IsCancellationRequested)
            {
                _cancellationTokenSource = new CancellationTokenSource();
            }
            var pontoInfo = await new SyncService().GetPontoInfo(pontoSelecionado, _cancellationTokenSource.Token);
            IsLoading = false;
            // A null result without cancellation shows a retry alert; a cancelled request neither
            // alerts nor navigates.
            if (!_cancellationTokenSource.IsCancellationRequested && pontoInfo == null)
            {
                //Present networkerror messagebox

                await Application.Current.MainPage.DisplayAlert("Não foi possível obter os dados", "Por favor tente novamente", "OK");
            }
            else
            {
                // The details page receives the fetched point info and the pest that was selected
                // at tap time.
                if (!_cancellationTokenSource.IsCancellationRequested)
                    await Navigation.PushAsync(new PointDetailsPage(pontoInfo, SelectedPraga));
            }
            // Reached on every path after the connectivity check, so the command accepts taps
            // again.
            IsBusy = false;
        }

        #endregion

        public const string SelectedPragaPropertyName = "SelectedPraga";
        private PragaSettings selectedPraga;

        public PragaSettings SelectedPraga
        {
            get
            {
                return selectedPraga;
            }
            set
            {
                selectedPraga = value;
                OnPropertyChanged(SelectedPragaPropertyName);
            }
        }

        public const string MenuClickedCommandPropertyName = "MenuClickedCommand";
        private Command menuClickedCommand;

        public Command MenuClickedCommand
        {
            get
            {
                return menuClickedCommand ??
                       (menuClickedCommand = new Command(() => ExecuteMenuClickedCommand()));
            }
        }

        /// <summary>
        /// Opens the side menu; the cast throws unless the app's MainPage is a MasterDetailPage.
        /// </summary>
        protected void ExecuteMenuClickedCommand()
        {
            ((MasterDetailPage)Application.Current.MainPage).IsPresented = true;
        }

        /// <summary>
        /// Makes one pin per point that has a reading for pragaId, coloured against SelectedPraga's
        /// thresholds rather than those of the pest with pragaId, so callers set SelectedPraga
        /// first. A null list gives an empty result.
        /// </summary>
        public List<CustomPin> GeneratePins(List<PontoMapa> pontos, long pragaId)
        {
            List<CustomPin> pinList = new List<CustomPin>();
            if(pontos != null)
            foreach (var ponto in pontos)
            {
                var praga = ponto.Pragas.FirstOrDefault(e => e.Id == pragaId);
                if (praga == null)
                    continue;
                // Only a last collection after Today plus Settings.LimitOfDays counts; older
                // points stay grey whatever their value.
                var dataMin = DateTime.Today.AddDays(Settings.LimitOfDays);
                var pinStyle = PinStyle.CINZA;
                if (ponto.DataUtlimaColeta > dataMin)
                {
                    // With BaixaPopulacaoLimite 5 and MediaPopulacaoLimite 10, a value of 3 is
                    // blue, 7 is yellow, and 10 or more is red, since both checks are strict
                    // less-than.
                    if (praga.Valor < SelectedPraga.BaixaPopulacaoLimite)
                        pinStyle = PinStyle.AZUL;
                    else if (praga.Valor < SelectedPraga.MediaPopulacaoLimite)
                        pinStyle = PinStyle.AMARELO;
                    else
                        pinStyle = PinStyle.VERMELHO;
                }
                

                var position = new Position(ponto.Latitude, ponto.Longitude);

                // The pin Id is the point id as text; under PUBLICO access the label is blank, so
                // point names are hidden.
                var pin = new CustomPin
                {
                    Id = ponto.PontoId.ToString(),
                    Style = pinStyle,
                    Pin = new Pin
                    {
                        Label = Settings.AccessLevel == AccessLevel.PUBLICO ? string.Empty : ponto.PontoNome,
                        Position = position,
                    }
                };
                pinList.Add(pin);
            }
            return pinList;
        }
    }
}

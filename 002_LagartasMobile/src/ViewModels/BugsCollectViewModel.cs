/*
 * Records moth counts for each of four configured pests (Praga) within one collection (Coleta) and
 * saves them. The constructor loads the collection's indicator rows from SQLite, or builds one
 * unsaved row per pest for the moth indicator when none exist. Pressing a pest button selects that
 * pest and copies its row's Valor into MothNumber. The MothNumber setter writes each change back
 * into the selected pest's row, so every pest keeps its own count in memory until DoneCommand
 * saves the collection and all rows in one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Interfaces;
using Lagartas.Mobile.Services;
using Lagartas.Mobile.Repositories;
using Lagartas.Mobile.Resources;
using Lagartas.Mobile.Pages;
using Lagartas.Mobile.Extensions;
using Lagartas.Mobile.Helpers;

namespace Lagartas.Mobile.ViewModels
{
    public class BugsCollectViewModel : BaseInferiorMenuViewModel
    {
        #region SelectedPraga
        public const string SelectedPragaPropertyName = "SelectedPraga";
        private Praga selectedPraga = null;
        #endregion

        #region MothNumber

        public const string MothNumberPropertyName = "MothNumber";
        private int mothNumber = 0;

        #endregion

        #region MothSubCommand

        private Command mothSubCommand;

        public const string MothSubCommandPropertyName = "MothSubCommand";

        #endregion

        #region MothAddCommand

        private Command mothAddCommand;

        public const string MothAddCommandPropertyName = "MothAddCommand";

        #endregion

        #region DoneCommand

        private Command doneCommand;

        public const string DoneCommandPropertyName = "DoneCommand";

        #endregion

        #region Constructors
        /// <summary>
        /// Order matters: ColetasIndicadores must be loaded before any pest is selected, because
        /// selecting a pest sets MothNumber, whose setter looks up the matching row.
        /// </summary>
        public BugsCollectViewModel(INavigation Navigation, Coleta coleta) : base(Colors.ColetasColor, Navigation)
        {
            Coleta = coleta;

            ColetasIndicadores = GetColetasIndicares(coleta.Id);

            //config
            SelectedPraga = Settings.FirstPraga;

            ExecuteFirstPragaPressed();
        }
        #endregion
        #region Properties

        /// <summary>
        /// Unlike ColetasIndicadores, this list is never assigned in the class.
        /// </summary>
        private List<Praga> Pragas { set; get; }
        public bool IsUpdate { get; set; } = false;

        public Praga SelectedPraga
        {
            set
            {
                if (SelectedPraga != value)
                {
                    selectedPraga = value;
                    OnPropertyChanged(SelectedPragaPropertyName);
                }
            }
            get
            {
                return selectedPraga;
            }
        }

        /// <summary>
        /// Each of the four pest handlers sets SelectedPraga before MothNumber. If the order were
        /// reversed, the setter would write the new pest's count into the previously selected
        /// pest's row.
        /// </summary>
        protected override void ExecuteFirstPragaPressed()
        {
            base.ExecuteFirstPragaPressed();

            SelectedPraga = Settings.FirstPraga;
            // If the new pest's stored count equals the current MothNumber, for example 5 and 5,
            // the setter does nothing and raises no change, which is consistent because the row
            // already holds 5.
            MothNumber = ColetasIndicadores.FirstOrDefault(e => e.PragaId == SelectedPraga.Id && e.IndicadorId == Settings.IndicadorMariposa.Id).Valor;
        }

        protected override void ExecuteSecondPragaPressed()
        {
            base.ExecuteSecondPragaPressed();

            SelectedPraga = Settings.SecondPraga;
            MothNumber = ColetasIndicadores.FirstOrDefault(e => e.PragaId == SelectedPraga.Id && e.IndicadorId == Settings.IndicadorMariposa.Id).Valor;
        }

        protected override void ExecuteThirdPragaPressed()
        {
            base.ExecuteThirdPragaPressed();

            SelectedPraga = Settings.ThirdPraga;
            MothNumber = ColetasIndicadores.FirstOrDefault(e => e.PragaId == SelectedPraga.Id && e.IndicadorId == Settings.IndicadorMariposa.Id).Valor;
        }

        protected override void ExecuteFourthPragaPressed()
        {
            base.ExecuteFourthPragaPressed();

            SelectedPraga = Settings.FourthPraga;
            MothNumber = ColetasIndicadores.FirstOrDefault(e => e.PragaId == SelectedPraga.Id && e.IndicadorId == Settings.IndicadorMariposa.Id).Valor;
        }

        /// <summary>
        /// When rows already exist they are returned as loaded and IsUpdate is true. Otherwise four
        /// new rows are added with default Valor, one for each of the first to fourth pests, all
        /// with the moth indicator, and IsUpdate is false.
        /// </summary>
        private List<ColetaIndicador> GetColetasIndicares(long coletaId)
        {
            var _sqlLite = DependencyService.Get<ISQLite>();
            var ds = new DataService(_sqlLite);

            var coletasIndicadoresDb = ds.GetColetaIndicadoresByColeta(coletaId);

            //se existe no banco entao eh update se nao inseri
            if (coletasIndicadoresDb.Count > 0)
            {
                IsUpdate = true;
            }
            else
            {
                IsUpdate = false;

                // These rows exist only in memory until ExecuteDoneCommand saves them.
                coletasIndicadoresDb.Add(new ColetaIndicador
                {
                    ColetaId = coletaId,
                    PragaId = Settings.FirstPraga.Id,
                    IndicadorId = Settings.IndicadorMariposa.Id
                });

                coletasIndicadoresDb.Add(new ColetaIndicador
                {
                    ColetaId = coletaId,
                    PragaId = Settings.SecondPraga.Id,
                    IndicadorId = Settings.IndicadorMariposa.Id
                });

                coletasIndicadoresDb.Add(new ColetaIndicador
                {
                    ColetaId = coletaId,
                    PragaId = Settings.ThirdPraga.Id,
                    IndicadorId = Settings.IndicadorMariposa.Id
                });

                coletasIndicadoresDb.Add(new ColetaIndicador
                {
                    ColetaId = coletaId,
                    PragaId = Settings.FourthPraga.Id,
                    IndicadorId = Settings.IndicadorMariposa.Id
                });
            }

            return coletasIndicadoresDb;
        }
        #endregion

        /// <summary>
        /// This list is shared by the pest handlers, the MothNumber setter and ExecuteDoneCommand.
        /// </summary>
        private List<ColetaIndicador> ColetasIndicadores { set; get; }

        public Coleta Coleta { get; set; }

        /// <summary>
        /// The backing field holds the count shown for the selected pest, while the rows hold the
        /// counts for all four pests.
        /// </summary>
        public int MothNumber
        {
            get { return mothNumber; }

            set
            {
                // Equal values are ignored, so the row is not rewritten and no PropertyChanged
                // event is raised.
                if (MothNumber != value)
                {
                    mothNumber = value;

                    // The row is found by the current SelectedPraga and the moth indicator, so the
                    // value lands on whichever pest is selected at the time of the set.
                    ColetaIndicador colInd = ColetasIndicadores.FirstOrDefault(e => e.PragaId == SelectedPraga.Id && e.IndicadorId == Settings.IndicadorMariposa.Id);

                    colInd.Valor = value;

                    OnPropertyChanged(MothNumberPropertyName);
                }

            }
        }

        public Command MothSubCommand
        {
            get
            {
                // The command is created on first access and the same instance is returned
                // afterwards.
                return mothSubCommand ?? (mothSubCommand = new Command(ExecuteMothSubCommand));
            }
        }

        protected void ExecuteMothSubCommand()
        {
            // Keeps the count from going below zero: at 0 the tap does nothing.
            if (MothNumber > 0)
            {
                MothNumber--;
            }
        }

        public Command MothAddCommand
        {
            get
            {
                return mothAddCommand ?? (mothAddCommand = new Command(ExecuteMothAddCommand));
            }
        }

        protected void ExecuteMothAddCommand()
        {
            // Caps the count at 999: at 998 a tap gives 999, and at 999 the tap does nothing.
            if (MothNumber < 999)
            {
                MothNumber++;
            }
        }

        public Command DoneCommand
        {
            get
            {
                // The async lambda wraps ExecuteDoneCommand so the Command can start it.
                return doneCommand ?? (doneCommand = new Command(async () =>
                {
                    await ExecuteDoneCommand();
                }));
            }
        }

        protected async Task ExecuteDoneCommand()
        {
            // IsBusy drops repeated taps while a save is already running.
            if (IsBusy)
            {
                return;
            }
            IsBusy = true;

            var _sqlLite = DependencyService.Get<ISQLite>();

            // The collection and its indicator rows are saved together. Only scope.Complete()
            // marks the transaction to commit, so a failure in either save skips it.
            using (var scope = new TransactionScope(_sqlLite))
            {
                try
                {
                    var ds = new DataService(_sqlLite);
                    ds.SaveOrUpdateColeta(Coleta);

                    ds.SaveOrUpdateColetaIndicdores(ColetasIndicadores);

                    scope.Complete();
                }
                catch (Exception)
                {
                    "Não foi possível salvar sua coleta".ToToast(ToastNotificationType.Info);
                    // IsBusy is reset on failure so the user can try saving again, and the method
                    // returns without navigating.
                    IsBusy = false;
                    return;
                }
            }

            // Navigation happens only after the using block has disposed the transaction scope, so
            // the confirmation page is shown only after a successful save.
            await Navigation.PushAsync(new ConfirmationPage(Colors.ColetasColor, "Coleta realizada com sucesso", Images.BlueConfirmation));

            IsBusy = false;
        }
    }
}

/*
 * Builds a monthly average chart for one of four pests from a list of averages supplied by the
 * caller. The constructor and each pest handler filter that list by the selected pest's id into
 * DataPoints. They then derive CustomBrushes from those points, one colour per point in the same
 * order, so the chart can colour each entry by the pest's population thresholds. PathText is set
 * once from the caller.
 */
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Models;
using Plugin.Connectivity;
using Syncfusion.SfChart.XForms;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
    public class MonthlyAverageViewModel : BaseInferiorMenuViewModel
    {
        /// <summary>
        /// Full set of averages for all pests, kept so that each pest press can refilter it without
        /// new data.
        /// </summary>
        List<MediaPraga> _medias;
        #region Lifecycle
        public MonthlyAverageViewModel(INavigation Navigation, List<MediaPraga> medias, string pathText) : base(Lagartas.Mobile.Resources.Colors.RelatoriosColor, Navigation)
        {
            SelectedPraga = Lagartas.Mobile.Helpers.Settings.FirstPraga;
            PathText = pathText;
            _medias = medias;
            // DataPoints must be set before ArrangeColors, which reads it to build the matching
            // colours.
            DataPoints = GenerateDataPoints(medias, SelectedPraga.Id);
            
            CustomBrushes = ArrangeColors();
        }
        #endregion

        #region Bindable Properties

        /// <summary>
        /// Colours line up index for index with DataPoints. With thresholds 5 and 10, the values 2,
        /// 7 and 12 give blue, yellow and red. A null DataPoints gives an empty list.
        /// </summary>
        IList<Color> ArrangeColors()
        {
            List<Color> colors = new List<Color>();
            if(DataPoints != null)
            foreach (var dp in DataPoints)
            {
                if (dp.YValue < SelectedPraga.BaixaPopulacaoLimite)
                    colors.Add(Resources.Colors.RangeAzul);
                else if (dp.YValue < SelectedPraga.MediaPopulacaoLimite)
                    colors.Add(Resources.Colors.RangeAmarelo);
                else
                    colors.Add(Resources.Colors.RangeVermelho);
            }
            return colors;
        }
        public const string CustomBrushesPropertyName = "CustomBrushes";
        private IList<Color> customBrushes;

        public IList<Color> CustomBrushes
        {
            get { return customBrushes; }
            set
            {
                customBrushes = value;
                OnPropertyChanged(CustomBrushesPropertyName);
            }
        }

        /// <summary>
        /// Each pest handler repeats the constructor's order of selection, then points, then
        /// colours.
        /// </summary>
        protected override void ExecuteFirstPragaPressed()
        {
            base.ExecuteFirstPragaPressed();
            SelectedPraga = Settings.FirstPraga;
            DataPoints = GenerateDataPoints(_medias, SelectedPraga.Id);
            CustomBrushes = ArrangeColors();
        }

        protected override void ExecuteSecondPragaPressed()
        {
            base.ExecuteSecondPragaPressed();
            SelectedPraga = Settings.SecondPraga;
            DataPoints = GenerateDataPoints(_medias, SelectedPraga.Id);
            CustomBrushes = ArrangeColors();
        }

        protected override void ExecuteThirdPragaPressed()
        {
            base.ExecuteThirdPragaPressed();
            SelectedPraga = Settings.ThirdPraga;
            DataPoints = GenerateDataPoints(_medias, SelectedPraga.Id);
            CustomBrushes = ArrangeColors();
        }

        protected override void ExecuteFourthPragaPressed()
        {
            base.ExecuteFourthPragaPressed();
            SelectedPraga = Settings.FourthPraga;
            DataPoints = GenerateDataPoints(_medias, SelectedPraga.Id);
            CustomBrushes = ArrangeColors();
        }

        public List<ChartDataPoint> DataPoints
        {
            get { return dataPoints; }
            set
            {
                dataPoints = value;
                OnPropertyChanged(DataPointsPropertyName);
            }
        }

        public const string DataPointsPropertyName = "DataPoints";

        private List<ChartDataPoint> dataPoints;

        public const string SelectedPragaPropertyName = "SelectedPraga";
        private PragaSettings selectedPraga;

        public PragaSettings SelectedPraga
        {
            get { return selectedPraga; }
            set
            {
                selectedPraga = value;
                OnPropertyChanged(SelectedPragaPropertyName);
            }
        }

        public const string PathTextPropertyName = "PathText";

        public string PathText
        {
            get { return pathText; }
            set
            {
                // An equal value returns early, so setting the same path raises no notification.
                if (PathText == value)
                {
                    return;
                }

                pathText = value;
                OnPropertyChanged(PathTextPropertyName);
            }
        }

        private string pathText;
        #endregion

        /// <summary>
        /// Keeps only the averages for pragaId, newest date first, each labelled with its month's
        /// abbreviated name in the current culture, so two years' entries for the same month share
        /// a label. A null medias list throws ArgumentNullException from Where. It also writes
        /// dataPoints directly, and the caller's assignment through DataPoints then raises the
        /// change notification.
        /// </summary>
        private List<ChartDataPoint> GenerateDataPoints(List<MediaPraga> medias, long pragaId)
        {
            return dataPoints = medias.Where(e => e.Id == pragaId).OrderByDescending(e => e.Data).Select(e => new ChartDataPoint(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedMonthName(e.Data.Month), e.Valor)).ToList();
        }
    }
}

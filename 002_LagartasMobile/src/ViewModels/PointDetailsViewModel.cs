/*
 * Shows the monitoring details of one point for the pest picked in the inferior menu. The
 * constructor stores the point, formats its distance from Settings.UserPosition, and calls Init,
 * which maps the pest id to one of four pest handlers. Each handler sets SelectedPraga from
 * Settings and calls FillPointData. FillPointData rebuilds the chart points, the monthly and
 * latest night averages, the last collection date and the low, medium and high band bounds for
 * that pest. Every value is a bindable property that raises change notification.
 */
namespace Lagartas.Mobile.ViewModels
{
    using Lagartas.Mobile.Helpers;
    using Lagartas.Mobile.Models;
    using Plugin.Geolocator.Abstractions;
    using Syncfusion.SfChart.XForms;
    using System.Collections.Generic;
    using System.Linq;
    using Xamarin.Forms;
    using Lagartas.Mobile.Resources;

    public class PointDetailsViewModel : BaseInferiorMenuViewModel
    {
        PontoInfo _pontoInfo;

        public PointDetailsViewModel(INavigation Navigation, PontoInfo ponto, PragaSettings praga) : base(Colors.MonitoramentoColor, Navigation)
        {
            // This assignment is replaced almost at once, because Init calls a pest handler that
            // sets SelectedPraga from Settings; an id outside 1 to 4 matches no case, so this
            // value stays and no data is filled.
            SelectedPraga = praga;
            _pontoInfo = ponto;
            Distance = GeoLocatorHelper.GetFormatedDistance(new Position { Latitude = _pontoInfo.PosicaoLatitude, Longitude = _pontoInfo.PosicaoLongitude }, Settings.UserPosition);
            Title = _pontoInfo.Nome;
            Init(praga);
        }

        public void Init(Praga praga)
        {
            // The mapping is not in order: id 1 runs the second handler, 2 the fourth, 3 the first
            // and 4 the third, each of which loads its pest from Settings.
            switch (praga.Id)
            {
                case 1:
                    ExecuteSecondPragaPressed();
                    break;
                case 2:
                    ExecuteFourthPragaPressed();
                    break;
                case 3:
                    ExecuteFirstPragaPressed();
                    break;
                case 4:
                    ExecuteThirdPragaPressed();
                    break;
            }
        }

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

        /// <summary>
        /// A pest with no data at this point shows averages of 0 and no collection date.
        /// </summary>
        void FillPointData(long pragaId)
        {
            // The pragaId passed here is SelectedPraga.Id, which each pest handler sets just
            // before calling, so the band bounds below use the same pest.
            DataPoints = GenerateDataPoints(_pontoInfo, pragaId);

            var mediaMensal = _pontoInfo.MediaMensal.FirstOrDefault(e => e.Id == pragaId);

            if (mediaMensal != null)
                MonthlyAverage = mediaMensal.Valor;
            else
                MonthlyAverage = 0;

            // Sorting by date in descending order and then taking the first match gives the newest
            // night average for this pest, which feeds both NightAverage and LastCollect.
            var mediaNoturna = _pontoInfo.MediaNoturna.OrderByDescending(e => e.Data).FirstOrDefault(e => e.Id == pragaId);

            if (mediaNoturna != null)
            {
                NightAverage = mediaNoturna.Valor;
                LastCollect = LastCollect = ValidationHelper.ConfigureDate(mediaNoturna.Data);
            }
            else
            {
                NightAverage = 0;
                LastCollect = null;
            }

            // The bands split a scale that ends at 10. With BaixaPopulacaoLimite 2 and
            // MediaPopulacaoLimite 5, low covers 0 to 2 (width 2), medium starts at 2 with width
            // 3, and high starts at 5 with width 5.
            LowPopulationWidth = selectedPraga.BaixaPopulacaoLimite;

            MediumPopulationStart = SelectedPraga.BaixaPopulacaoLimite;
            MediumPopulationWidth = SelectedPraga.MediaPopulacaoLimite - SelectedPraga.BaixaPopulacaoLimite;

            HighPopulationStart = SelectedPraga.MediaPopulacaoLimite;
            HighPopulationWidth = 10.0 - SelectedPraga.MediaPopulacaoLimite;
        }

        protected override void ExecuteFirstPragaPressed()
        {
            // The base handler runs first; SelectedPraga must be set before FillPointData because
            // the band widths read it.
            base.ExecuteFirstPragaPressed();
            SelectedPraga = Settings.FirstPraga;
            FillPointData(SelectedPraga.Id);
        }

        protected override void ExecuteSecondPragaPressed()
        {
            base.ExecuteSecondPragaPressed();
            SelectedPraga = Settings.SecondPraga;
            FillPointData(SelectedPraga.Id);
        }

        protected override void ExecuteThirdPragaPressed()
        {
            base.ExecuteThirdPragaPressed();
            SelectedPraga = Settings.ThirdPraga;
            FillPointData(SelectedPraga.Id);
        }

        protected override void ExecuteFourthPragaPressed()
        {
            base.ExecuteFourthPragaPressed();
            SelectedPraga = Settings.FourthPraga;
            FillPointData(SelectedPraga.Id);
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

        public const string IsLoadingPropertyName = "IsLoading";
        bool _isLoading = true;
        /// <summary>
        /// Unlike the other setters, this one raises change notification on every set, even when
        /// the value does not change.
        /// </summary>
        public bool IsLoading
        {
            get { return _isLoading; }
            set
            {
                _isLoading = value;
                OnPropertyChanged(IsLoadingPropertyName);
            }
        }


        public const string LastCollectPropertyName = "LastCollect";
        string lastCollect;
        public string LastCollect
        {
            get { return lastCollect; }
            set
            {
                // Null is a valid value here; FillPointData sets it when the pest has no night
                // average at this point.
                if (LastCollect == value)
                    return;

                lastCollect = value;
                OnPropertyChanged(LastCollectPropertyName);
            }
        }


        public const string MonthlyAveragePropertyName = "MonthlyAverage";
        double monthlyAverage;
        public double MonthlyAverage
        {
            get { return monthlyAverage; }
            set
            {
                if (MonthlyAverage == value)
                    return;

                monthlyAverage = value;
                OnPropertyChanged(MonthlyAveragePropertyName);
            }
        }


        public const string NightAveragePropertyName = "NightAverage";
        double nightAverage;
        public double NightAverage
        {
            get { return nightAverage; }
            set
            {
                if (NightAverage == value)
                    return;

                nightAverage = value;
                OnPropertyChanged(NightAveragePropertyName);
            }
        }

        public PragaSettings SelectedPraga
        {
            get => selectedPraga;
            set
            {
                // Compared by reference unless PragaSettings overrides equality, so the same
                // instance from Settings does not raise a second notification.
                if (selectedPraga != value)
                {
                    selectedPraga = value;
                    OnPropertyChanged(SelectedPragaPropertyName);
                }
            }
        }
        public const string SelectedPragaPropertyName = "SelectedPraga";
        PragaSettings selectedPraga;

        public double MediumPopulationStart
        {
            get
            {
                return _mediumPopulationStart;
            }
            set
            {
                if (MediumPopulationStart != value)
                {
                    _mediumPopulationStart = value;
                    OnPropertyChanged(MediumPopulationStartPropertyName);
                }
            }
        }
        public const string MediumPopulationStartPropertyName = "MediumPopulationStart";
        double _mediumPopulationStart;

        public double HighPopulationStart
        {
            get
            {
                return _highPopulationStart;
            }
            set
            {
                if (HighPopulationStart != value)
                {
                    _highPopulationStart = value;
                    OnPropertyChanged(HighPopulationStartPropertyName);
                }
            }
        }
        public const string HighPopulationStartPropertyName = "HighPopulationStart";
        double _highPopulationStart;

        public double LowPopulationWidth
        {
            get
            {
                return _lowPopulationWidth;
            }
            set
            {
                if (LowPopulationWidth != value)
                {
                    _lowPopulationWidth = value;
                    OnPropertyChanged(LowPopulationWidthPropertyName);
                }
            }
        }
        public const string LowPopulationWidthPropertyName = "LowPopulationWidth";
        double _lowPopulationWidth;

        public double MediumPopulationWidth
        {
            get
            {
                return _mediumPopulationWidth;
            }
            set
            {
                if (MediumPopulationWidth != value)
                {
                    _mediumPopulationWidth = value;
                    OnPropertyChanged(MediumPopulationWidthPropertyName);
                }
            }
        }
        public const string MediumPopulationWidthPropertyName = "MediumPopulationWidth";
        double _mediumPopulationWidth;

        public double HighPopulationWidth
        {
            get
            {
                return _highPopulationWidth;
            }
            set
            {
                if (HighPopulationWidth != value)
                {
                    _highPopulationWidth = value;
                    OnPropertyChanged(HighPopulationWidthPropertyName);
                }
            }
        }
        public const string HighPopulationWidthPropertyName = "HighPopulationWidth";
        double _highPopulationWidth;

        private List<ChartDataPoint> GenerateDataPoints(PontoInfo ponto, long pragaId)
        {
            // Only this pest's night averages are used, newest first; for an empty match the chart
            // gets an empty list.
            var listingPontosNoturna = ponto.MediaNoturna.Where(e => e.Id == pragaId).OrderByDescending(e => e.Data);

            // Each point is labeled with its date as day/month in the current UI culture and
            // plotted at its Valor; the backing field is also set here, and FillPointData then
            // assigns the same list through the setter, which raises the notification.
            var items = dataPoints = listingPontosNoturna.Select(e => new ChartDataPoint(e.Data.ToString("dd/MM", System.Globalization.CultureInfo.CurrentUICulture), e.Valor)).ToList();

            // Reversing puts the oldest date first, so entries dated 10/05 and 03/05 come out as
            // 03/05, 10/05 from left to right on the chart.
            items.Reverse();

            return items;
        }

        public const string DataPointsPropertyName = "DataPoints";
        List<ChartDataPoint> dataPoints;
        public List<ChartDataPoint> DataPoints
        {
            get
            {
                return dataPoints;
            }
            set
            {
                // There is no equality check, so assigning a new list always refreshes the chart
                // binding.
                dataPoints = value;
                OnPropertyChanged(DataPointsPropertyName);
            }
        }

        #endregion
    }
}

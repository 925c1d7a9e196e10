/*
 * Builds chart data from MediaPraga values for one praga at a time and colors each point by that
 * praga's population limits. Construction and every praga button run the same sequence: set
 * SelectedPraga from Settings, rebuild DataPoints from the stored list, then rebuild
 * CustomBrushes. The order matters because ArrangeColors reads both DataPoints and SelectedPraga,
 * so colors built before the data would not match it.
 */
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Resources;
using Syncfusion.SfChart.XForms;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;

namespace Lagartas.Mobile.ViewModels
{
	public class NigthAverageViewModel : BaseInferiorMenuViewModel
	{

		/// <summary>
		/// The full list is kept so a praga switch can refilter it without reloading.
		/// </summary>
		List<MediaPraga> _medias;

		IList<Color> customBrushes;

		public const string CustomBrushesPropertyName = "CustomBrushes";
		List<ChartDataPoint> dataPoints;

		public const string DataPointsPropertyName = "DataPoints";
		PragaSettings selectedPraga;

		public const string SelectedPragaPropertyName = "SelectedPraga";
		public const string PathTextPropertyName = "PathText";
		string pathText;

		public NigthAverageViewModel(INavigation Navigation, List<MediaPraga> medias, string pathText)
			: base(Colors.RelatoriosColor, Navigation)
		{
			SelectedPraga = Settings.FirstPraga;
			PathText = pathText;
			_medias = medias;
			DataPoints = GenerateDataPoints(medias, selectedPraga.Id);
			CustomBrushes = ArrangeColors();
		}

		public NigthAverageViewModel(INavigation Navigation, List<MediaPraga> medias)
			: base(Colors.RelatoriosColor, Navigation)
		{
			SelectedPraga = Settings.FirstPraga;
			// Without a path argument the path text is empty rather than null.
			PathText = string.Empty;
			_medias = medias;
			DataPoints = GenerateDataPoints(medias, selectedPraga.Id);
			CustomBrushes = ArrangeColors();
		}

		/// <summary>
		/// Returns one color per data point, in the same order, by comparing YValue with the
		/// selected praga's limits; a value equal to a limit falls into the next band. With
		/// BaixaPopulacaoLimite 2 and MediaPopulacaoLimite 5, a value of 1 gives RangeAzul, 2 or
		/// 4.9 gives RangeAmarelo, and 5 gives RangeVermelho. With no data points the list is
		/// empty.
		/// </summary>
		List<Color> ArrangeColors()
		{
			List<Color> customBrushesColors = new List<Color>();

			if (DataPoints != null)
			{
				foreach (var item in DataPoints)
				{
					if (item.YValue < SelectedPraga.BaixaPopulacaoLimite)
					{
						customBrushesColors.Add(Colors.RangeAzul);
					}
					else if (item.YValue < SelectedPraga.MediaPopulacaoLimite)
					{
						customBrushesColors.Add(Colors.RangeAmarelo);
					}
					else
					{
						customBrushesColors.Add(Colors.RangeVermelho);
					}
				}
			}

			return customBrushesColors;
		}

		public IList<Color> CustomBrushes
		{
			get { return customBrushes; }
			// This setter notifies on every assignment, even of an equal value, so each praga
			// switch refreshes the chart colors.
			set
			{
				customBrushes = value;
				OnPropertyChanged(CustomBrushesPropertyName);
			}
		}

		#region Commands

		protected override void ExecuteFirstPragaPressed()
		{
			// The base handler runs first, then the chart is rebuilt for the newly selected praga.
			base.ExecuteFirstPragaPressed();
			this.SelectedPraga = Settings.FirstPraga;
			DataPoints = GenerateDataPoints(_medias, selectedPraga.Id);
			CustomBrushes = ArrangeColors();
		}

		protected override void ExecuteSecondPragaPressed()
		{
			base.ExecuteSecondPragaPressed();
			this.SelectedPraga = Settings.SecondPraga;
			DataPoints = GenerateDataPoints(_medias, selectedPraga.Id);
			CustomBrushes = ArrangeColors();
		}

		protected override void ExecuteThirdPragaPressed()
		{
			base.ExecuteThirdPragaPressed();
			this.SelectedPraga = Settings.ThirdPraga;
			DataPoints = GenerateDataPoints(_medias, selectedPraga.Id);
			CustomBrushes = ArrangeColors();
		}

		protected override void ExecuteFourthPragaPressed()
		{
			base.ExecuteFourthPragaPressed();
			this.SelectedPraga = Settings.FourthPraga;
			DataPoints = GenerateDataPoints(_medias, selectedPraga.Id);
			CustomBrushes = ArrangeColors();
		}

		#endregion

		public List<ChartDataPoint> DataPoints
		{
			get { return dataPoints; }
			set
			{
				dataPoints = value;
				OnPropertyChanged(DataPointsPropertyName);
			}
		}

		public PragaSettings SelectedPraga
		{
			get { return selectedPraga; }
			set
			{
				selectedPraga = value;
				OnPropertyChanged(SelectedPragaPropertyName);
			}
		}

		public string PathText
		{
			get { return pathText; }
			set
			{
				if (PathText != value)
				{
					pathText = value;
					OnPropertyChanged(PathTextPropertyName);
				}
			}
		}

		/// <summary>
		/// Keeps entries whose Id equals the praga id, orders them newest Data first, labels each
		/// as day/month in the current UI culture and uses Valor as Y. It also writes the
		/// dataPoints field without a notification; the caller's assignment through DataPoints
		/// raises it.
		/// </summary>
		private List<ChartDataPoint> GenerateDataPoints(List<MediaPraga> medias, long pragaId)
		{
			return this.dataPoints = medias.Where(e => e.Id == pragaId).OrderByDescending(e => e.Data).Select(e => new ChartDataPoint(e.Data.ToString("dd/MM", CultureInfo.CurrentUICulture), e.Valor)).ToList();
		}
	}
}

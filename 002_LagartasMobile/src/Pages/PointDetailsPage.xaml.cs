/*
 * Builds the point-details screen in code: a scrolling section of bound info rows and a line chart
 * of recent averages, above a fixed four-column pest menu. Every shown value comes from bindings
 * to the PointDetailsViewModel set as BindingContext. The chart's vertical axis is fixed at 0 to
 * 10, with three colored bands whose start and width are bound, so the view model places the
 * population thresholds.
 */
using Lagartas.Mobile.Helpers;
using Lagartas.Mobile.Models;
using Lagartas.Mobile.Resources;
using Lagartas.Mobile.ViewModels;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace Lagartas.Mobile.Pages
{
	public partial class PointDetailsPage : ContentPage
	{
        /// <summary>
        /// Set only while the page is built; the bands are kept so their bound Start and Width stay
        /// reachable.
        /// </summary>
        SfChart Chart = null;
		NumericalStripLine LowPopulation, MediumPopulation, HighPopulation;

		public PointDetailsPage(PontoInfo ponto, PragaSettings praga)
		{
			BindingContext = new PointDetailsViewModel(Navigation, ponto, praga);
			InitializeComponent();
		}

		/// <summary>
		/// Page grid row 0 takes all remaining height for the scroll view, and row 1 sizes itself
		/// to the pest menu.
		/// </summary>
		private void InitializeComponent()
		{
			this.SetBinding(TitleProperty, "Title");

			ToolbarItem positionItem = new ToolbarItem()
			{
				IconImageSource = Images.LogoRalsarex
			};
			positionItem.SetBinding(MenuItem.CommandProperty, "UpdateUserPositionCommand");
			ToolbarItems.Add(positionItem);

			Grid pageGrid = new Grid()
			{
				RowSpacing = 0
			};
			pageGrid.RowDefinitions.Add(new RowDefinition
			{
				Height = new GridLength(1, GridUnitType.Star)
			});
			pageGrid.RowDefinitions.Add(new RowDefinition
			{
				Height = GridLength.Auto
			});

			ScrollView scroll = new ScrollView()
			{
				BackgroundColor = Color.FromHex("#EEEEEE")
			};
			Grid.SetRow(scroll, 0);

			Grid detailGrid = new Grid()
			{
				RowSpacing = 0
			};
			detailGrid.RowDefinitions.Add(new RowDefinition
			{
				Height = GridLength.Auto
			});
			detailGrid.RowDefinitions.Add(new RowDefinition
			{
				Height = GridLength.Auto
			});

			StackLayout infoLayout = new StackLayout()
			{
				Spacing = 0
			};
			infoLayout.Children.Add(new Label()
			{
				TextColor = Color.FromHex("#717175"),
				Text = "INFORMAÇÕES DO PONTO",
				Margin = new OnPlatform<Thickness>
				{
					iOS = new Thickness(16, 24, 16, 4),
					Android = new Thickness(16, 13)
				},
				FontSize = new OnPlatform<double>
				{
					iOS = 13,
					Android = 14
				}
			});
			infoLayout.Children.Add(CreateSeparator());
			infoLayout.Children.Add(CreateInfoRow("Última coleta", "LastCollect", null, true));
			infoLayout.Children.Add(CreateInfoRow("Distância", "Distance", null, true));
			infoLayout.Children.Add(CreateInfoRow("Média de mariposas mensal", "MonthlyAverage", "{0:0.00}", true));
			infoLayout.Children.Add(CreateInfoRow("Média de mariposas por noite", "NightAverage", "{0:0.00}", false));
			infoLayout.Children.Add(CreateSeparator());
			detailGrid.Children.Add(infoLayout);

			Chart = new SfChart()
			{
				MinimumHeightRequest = 300,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Colors.BackgroundColor,
				Title = new ChartTitle()
				{
					Text = "Média das últimas coletas",
					Font = Font.SystemFontOfSize(15)
				},
				PrimaryAxis = new CategoryAxis()
				{
					LabelPlacement = LabelPlacement.BetweenTicks,
					Title = new ChartAxisTitle() { Text = "Noite" }
				}
			};
			Grid.SetRow(Chart, 1);

			NumericalAxis averageAxis = new NumericalAxis()
			{
				EdgeLabelsDrawingMode = EdgeLabelsDrawingMode.Shift,
				Maximum = 10,
				Minimum = 0
			};

			LowPopulation = new NumericalStripLine()
			{
				Start = 0,
				Text = "Baixa População",
				FillColor = Colors.RangeAzulTranslucido
			};
			LowPopulation.SetBinding(ChartStripLine.WidthProperty, "LowPopulationWidth");
			averageAxis.StripLines.Add(LowPopulation);

			MediumPopulation = new NumericalStripLine()
			{
				Text = "Média População",
				FillColor = Colors.RangeAmareloTranslucido
			};
			MediumPopulation.SetBinding(NumericalStripLine.StartProperty, "MediumPopulationStart");
			MediumPopulation.SetBinding(ChartStripLine.WidthProperty, "MediumPopulationWidth");
			averageAxis.StripLines.Add(MediumPopulation);

			HighPopulation = new NumericalStripLine()
			{
				Text = "Alta População",
				FillColor = Colors.RangeVermelhoTranslucido
			};
			HighPopulation.SetBinding(NumericalStripLine.StartProperty, "HighPopulationStart");
			HighPopulation.SetBinding(ChartStripLine.WidthProperty, "HighPopulationWidth");
			averageAxis.StripLines.Add(HighPopulation);

			averageAxis.Title = new ChartAxisTitle() { Text = "Média" };
			Chart.SecondaryAxis = averageAxis;

			LineSeries averageLine = new LineSeries()
			{
				StrokeWidth = 3,
				XBindingPath = "XValue",
				YBindingPath = "YValue",
				Color = Colors.MonitoramentoColor,
				EnableTooltip = true,
				EnableAnimation = true,
				AnimationDuration = 0.5,
				DataMarker = new ChartDataMarker()
				{
					MarkerColor = Colors.MonitoramentoColor,
					MarkerBorderColor = Colors.MonitoramentoColor,
					ShowMarker = true,
					ShowLabel = true,
					MarkerHeight = 8,
					MarkerWidth = 8
				}
			};
			averageLine.SetBinding(ChartSeries.ItemsSourceProperty, "DataPoints");
			Chart.Series.Add(averageLine);

			detailGrid.Children.Add(Chart);
			scroll.Content = detailGrid;
			pageGrid.Children.Add(scroll);

			Grid menuGrid = new Grid()
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Colors.MenuBackgroundColor,
				ColumnSpacing = 0
			};
			Grid.SetRow(menuGrid, 1);
			for (int i = 0; i < 4; i++)
			{
				menuGrid.ColumnDefinitions.Add(new ColumnDefinition
				{
					Width = new GridLength(1, GridUnitType.Star)
				});
			}
			menuGrid.RowDefinitions.Add(new RowDefinition
			{
				Height = GridLength.Auto
			});

			BoxView menuLine = new BoxView()
			{
				HeightRequest = 0.5,
				BackgroundColor = Color.FromHex("#8C8B8E"),
				VerticalOptions = LayoutOptions.Start
			};
			Grid.SetColumnSpan(menuLine, 4);
			menuGrid.Children.Add(menuLine);

			menuGrid.Children.Add(CreatePestSelector(0, "Helicoverpa", "FirstPraga"));
			menuGrid.Children.Add(CreatePestSelector(1, "Heliothis", "SecondPraga"));
			menuGrid.Children.Add(CreatePestSelector(2, "Chrysodeixis", "ThirdPraga"));
			menuGrid.Children.Add(CreatePestSelector(3, "Spodoptera", "FourthPraga"));

			pageGrid.Children.Add(menuGrid);
			Content = pageGrid;
		}

		private BoxView CreateSeparator()
		{
			return new BoxView()
			{
				BackgroundColor = Color.FromHex("#C8C7CC"),
				HeightRequest = new OnPlatform<double>
				{
					iOS = 0.5,
					Android = 0.3
				}
			};
		}

		/// <summary>
		/// Columns are a 16-unit inset, a title that fills the rest, and a value sized to its text.
		/// A null valueFormat shows the raw value, while "{0:0.00}" shows 3.456 as "3.46".
		/// </summary>
		private Grid CreateInfoRow(string title, string valuePath, string valueFormat, bool withSeparator)
		{
			Grid row = new Grid()
			{
				HeightRequest = 45,
				BackgroundColor = Color.White,
				ColumnSpacing = 0
			};
			row.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(16)
			});
			row.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = new GridLength(1, GridUnitType.Star)
			});
			row.ColumnDefinitions.Add(new ColumnDefinition
			{
				Width = GridLength.Auto
			});

			Label titleLabel = new Label()
			{
				Text = title,
				Style = (Style)Application.Current.Resources["CellLabelStyle"]
			};
			Grid.SetColumn(titleLabel, 1);
			row.Children.Add(titleLabel);

			Label valueLabel = new Label()
			{
				Margin = new Thickness(0, 0, 16, 0),
				LineBreakMode = LineBreakMode.TailTruncation,
				Style = (Style)Application.Current.Resources["DataLabelStyle"]
			};
			valueLabel.SetBinding(Label.TextProperty, new Binding(valuePath, stringFormat: valueFormat));
			Grid.SetColumn(valueLabel, 2);
			row.Children.Add(valueLabel);

			if (withSeparator)
			{
				BoxView separator = CreateSeparator();
				separator.VerticalOptions = LayoutOptions.End;
				// Starting at column 1 leaves the left inset free of the line.
				Grid.SetColumn(separator, 1);
				Grid.SetColumnSpan(separator, 2);
				row.Children.Add(separator);
			}

			return row;
		}

		/// <summary>
		/// The prefix selects four view-model properties: "FirstPraga" binds FirstPragaPressed,
		/// FirstPragaBarColor, FirstPragaImgSource and FirstPragaTextColor.
		/// </summary>
		private StackLayout CreatePestSelector(int column, string name, string bindingPrefix)
		{
			StackLayout selector = new StackLayout()
			{
				VerticalOptions = LayoutOptions.Center,
				Padding = new Thickness(0, 0, 0, 10)
			};
			Grid.SetColumn(selector, column);

			TapGestureRecognizer tap = new TapGestureRecognizer();
			tap.SetBinding(TapGestureRecognizer.CommandProperty, bindingPrefix + "Pressed");
			selector.GestureRecognizers.Add(tap);

			BoxView bar = new BoxView()
			{
				HeightRequest = 5,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Start
			};
			bar.SetBinding(BoxView.ColorProperty, bindingPrefix + "BarColor");
			selector.Children.Add(bar);

			Image image = new Image()
			{
				Style = (Style)Application.Current.Resources["MenuImageStyle"]
			};
			image.SetBinding(Image.SourceProperty, bindingPrefix + "ImgSource");
			selector.Children.Add(image);

			Label label = new Label()
			{
				Text = name,
				XAlign = TextAlignment.Center,
				Style = (Style)Application.Current.Resources["MenuTextStyle"]
			};
			label.SetBinding(Label.TextColorProperty, bindingPrefix + "TextColor");
			selector.Children.Add(label);

			return selector;
		}
	}
}

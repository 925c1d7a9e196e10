// Stand-in for Syncfusion's SfChart for Xamarin.Forms, a paid control that no registry serves. A
// chart renderer is not rebuilt: these are plain Views and objects that keep what the pages set,
// bindable where the pages bind, and that pass the chart's BindingContext on to their parts.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    public enum LabelPlacement { OnTicks, BetweenTicks }

    public enum EdgeLabelsDrawingMode { Center, Shift, Fit, Hide }

    public enum ChartColorPalette { Metro, Natural, Pineapple, Custom, None }

    /// <summary>A part of a chart that shares the chart's BindingContext.</summary>
    public abstract class ChartElement : BindableObject
    {
        internal virtual IEnumerable<ChartElement> Parts => new ChartElement[0];

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            foreach (var part in Parts)
                Pass(part);
        }

        internal void Pass(BindableObject part)
        {
            if (part != null)
                SetInheritedBindingContext(part, BindingContext);
        }
    }

    /// <summary>
    /// Draws nothing, unlike Syncfusion's SfChart, which renders its series on axes under its
    /// title: this one only keeps what the page sets and hands its BindingContext to the title,
    /// both axes and every series whenever that context, one of those properties or the Series
    /// collection changes.
    /// </summary>
    [ContentProperty("Series")]
    public class SfChart : View
    {
        private ChartTitle _title;
        private ChartAxis _primaryAxis, _secondaryAxis;

        public SfChart()
        {
            Series = new ObservableCollection<ChartSeries>();
            Series.CollectionChanged += (s, e) => PassToParts();
        }

        public ChartTitle Title { get { return _title; } set { _title = value; PassToParts(); } }
        public ChartAxis PrimaryAxis { get { return _primaryAxis; } set { _primaryAxis = value; PassToParts(); } }
        public ChartAxis SecondaryAxis { get { return _secondaryAxis; } set { _secondaryAxis = value; PassToParts(); } }
        public ObservableCollection<ChartSeries> Series { get; }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            PassToParts();
        }

        private void PassToParts()
        {
            foreach (var part in new ChartElement[] { Title, PrimaryAxis, SecondaryAxis }.Concat(Series))
            {
                if (part != null)
                    SetInheritedBindingContext(part, BindingContext);
            }
        }
    }

    public class ChartTitle : ChartElement
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(ChartTitle));

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public Font Font { get; set; }
    }

    public class ChartAxisTitle : ChartTitle
    {
    }

    public abstract class ChartAxis : ChartElement
    {
        private ChartAxisTitle _title;

        public ChartAxisTitle Title { get { return _title; } set { _title = value; Pass(value); } }

        internal override IEnumerable<ChartElement> Parts => new ChartElement[] { Title };
    }

    public class CategoryAxis : ChartAxis
    {
        public LabelPlacement LabelPlacement { get; set; }
    }

    public class NumericalAxis : ChartAxis
    {
        public NumericalAxis()
        {
            StripLines.CollectionChanged += (s, e) => { foreach (var line in StripLines) Pass(line); };
        }

        public EdgeLabelsDrawingMode EdgeLabelsDrawingMode { get; set; }
        public double? Maximum { get; set; }
        public double? Minimum { get; set; }
        public ObservableCollection<NumericalStripLine> StripLines { get; } = new ObservableCollection<NumericalStripLine>();

        internal override IEnumerable<ChartElement> Parts => base.Parts.Concat(StripLines);
    }

    public class ChartStripLine : ChartElement
    {
        public static readonly BindableProperty WidthProperty = BindableProperty.Create(nameof(Width), typeof(double), typeof(ChartStripLine), 0d);

        public double Width { get { return (double)GetValue(WidthProperty); } set { SetValue(WidthProperty, value); } }
        public string Text { get; set; }
        public Color FillColor { get; set; }
    }

    public class NumericalStripLine : ChartStripLine
    {
        public static readonly BindableProperty StartProperty = BindableProperty.Create(nameof(Start), typeof(double), typeof(NumericalStripLine), 0d);

        public double Start { get { return (double)GetValue(StartProperty); } set { SetValue(StartProperty, value); } }
    }

    public abstract class ChartSeries : ChartElement
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ChartSeries));

        /// <summary>
        /// Stored only, so that bindings can reach it; nothing here turns the items into plotted
        /// points as Syncfusion's series do.
        /// </summary>
        public IEnumerable ItemsSource { get { return (IEnumerable)GetValue(ItemsSourceProperty); } set { SetValue(ItemsSourceProperty, value); } }
        public bool EnableTooltip { get; set; }
        public bool EnableAnimation { get; set; }
        public double AnimationDuration { get; set; }
    }

    public class ColumnSeries : ChartSeries
    {
        private ChartColorModel _colorModel;

        public ChartColorModel ColorModel { get { return _colorModel; } set { _colorModel = value; Pass(value); } }

        internal override IEnumerable<ChartElement> Parts => new ChartElement[] { ColorModel };
    }

    public class LineSeries : ChartSeries
    {
        public double StrokeWidth { get; set; }
        /// <summary>
        /// Kept as plain strings and never read here, whereas Syncfusion's series use them to read
        /// each item's x and y values.
        /// </summary>
        public string XBindingPath { get; set; }
        public string YBindingPath { get; set; }
        public Color Color { get; set; }
        public ChartDataMarker DataMarker { get; set; }
    }

    public class ChartColorModel : ChartElement
    {
        public static readonly BindableProperty CustomBrushesProperty = BindableProperty.Create(nameof(CustomBrushes), typeof(IList<Color>), typeof(ChartColorModel));

        public ChartColorPalette Palette { get; set; }
        public IList<Color> CustomBrushes { get { return (IList<Color>)GetValue(CustomBrushesProperty); } set { SetValue(CustomBrushesProperty, value); } }
    }

    public class ChartDataMarker
    {
        public Color MarkerColor { get; set; }
        public Color MarkerBorderColor { get; set; }
        public bool ShowMarker { get; set; }
        public bool ShowLabel { get; set; }
        public double MarkerHeight { get; set; }
        public double MarkerWidth { get; set; }
    }

    public class ChartDataPoint
    {
        public ChartDataPoint(object xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }

        public object XValue { get; set; }
        public double YValue { get; set; }
    }
}

// Stand-in for Syncfusion.SfChart.XForms.ChartAxis, CategoryAxis, DateTimeCategoryAxis,
// NumericalAxis, their label, line and tick styles and enums (Syncfusion Xamarin Charts): an axis
// holds its settings; the stand-in chart formats the shown values with the axes' LabelFormat.
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    public enum EdgeLabelsDrawingMode
    {
        Shift
    }

    public enum NumericalPadding
    {
        None,
        Round
    }

    public enum DateTimeIntervalType
    {
        Hours,
        Days,
        Months
    }

    public class ChartLabelStyle : Element
    {
        public static readonly BindableProperty LabelFormatProperty = BindableProperty.Create(
            nameof(LabelFormat), typeof(string), typeof(ChartLabelStyle), null);

        public string LabelFormat
        {
            get => (string)GetValue(LabelFormatProperty);
            set => SetValue(LabelFormatProperty, value);
        }
    }

    public class ChartAxisLabelStyle : ChartLabelStyle
    {
        public double FontSize { get; set; }

        public Thickness Margin { get; set; }

        public Style Style { get; set; }
    }

    public class ChartLineStyle
    {
        public double StrokeWidth { get; set; }

        public Color StrokeColor { get; set; }
    }

    public class ChartAxisTickStyle : Element
    {
        public static readonly BindableProperty StrokeColorProperty = BindableProperty.Create(
            nameof(StrokeColor), typeof(Color), typeof(ChartAxisTickStyle), Color.Default);

        public Color StrokeColor
        {
            get => (Color)GetValue(StrokeColorProperty);
            set => SetValue(StrokeColorProperty, value);
        }
    }

    /// <summary>
    /// Of an axis's settings this stub's chart reads only LabelStyle.LabelFormat. Grid lines, plot
    /// offset, position, visibility, edge labels and the line, tick and font styles are kept but
    /// draw nothing, while Syncfusion's chart draws the axis with them.
    /// </summary>
    public abstract class ChartAxis : ChartElement
    {
        public static readonly BindableProperty ShowMajorGridLinesProperty = BindableProperty.Create(
            nameof(ShowMajorGridLines), typeof(bool), typeof(ChartAxis), true);

        public static readonly BindableProperty PlotOffsetProperty = BindableProperty.Create(
            nameof(PlotOffset), typeof(double), typeof(ChartAxis), 0d);

        ChartAxisLabelStyle _labelStyle;
        ChartAxisTickStyle _majorTickStyle;

        protected ChartAxis()
        {
            LabelStyle = new ChartAxisLabelStyle();
            MajorTickStyle = new ChartAxisTickStyle();
        }

        public bool ShowMajorGridLines
        {
            get => (bool)GetValue(ShowMajorGridLinesProperty);
            set => SetValue(ShowMajorGridLinesProperty, value);
        }

        public double PlotOffset
        {
            get => (double)GetValue(PlotOffsetProperty);
            set => SetValue(PlotOffsetProperty, value);
        }

        public ChartAxisLabelStyle LabelStyle
        {
            get => _labelStyle;
            set
            {
                Adopt(_labelStyle, value);
                _labelStyle = value;
            }
        }

        public ChartAxisTickStyle MajorTickStyle
        {
            get => _majorTickStyle;
            set
            {
                Adopt(_majorTickStyle, value);
                _majorTickStyle = value;
            }
        }

        public ChartLineStyle AxisLineStyle { get; set; } = new ChartLineStyle();

        public string Name { get; set; }

        public bool IsVisible { get; set; } = true;

        public bool IsVertical { get; set; }

        public bool OpposedPosition { get; set; }

        public EdgeLabelsDrawingMode EdgeLabelsDrawingMode { get; set; }

        public double FontSize { get; set; }

        public Style Style { get; set; }
    }

    public class CategoryAxis : ChartAxis
    {
    }

    public class DateTimeCategoryAxis : ChartAxis
    {
        public static readonly BindableProperty IntervalProperty = BindableProperty.Create(
            nameof(Interval), typeof(double), typeof(DateTimeCategoryAxis), 1d);

        public static readonly BindableProperty IntervalTypeProperty = BindableProperty.Create(
            nameof(IntervalType), typeof(DateTimeIntervalType), typeof(DateTimeCategoryAxis), DateTimeIntervalType.Days);

        /// <summary>
        /// Interval and IntervalType space the date labels in Syncfusion's chart, but in this stub
        /// they change no output.
        /// </summary>
        public double Interval
        {
            get => (double)GetValue(IntervalProperty);
            set => SetValue(IntervalProperty, value);
        }

        public DateTimeIntervalType IntervalType
        {
            get => (DateTimeIntervalType)GetValue(IntervalTypeProperty);
            set => SetValue(IntervalTypeProperty, value);
        }
    }

    public class NumericalAxis : ChartAxis
    {
        public bool ShowMinorGridLines { get; set; }

        public NumericalPadding RangePadding { get; set; }

        public int MaximumLabels { get; set; }

        public double Interval { get; set; }

        /// <summary>
        /// Minimum and Maximum are kept but bound no value in this stub, while in Syncfusion they
        /// set the axis's visible range.
        /// </summary>
        public double? Maximum { get; set; }

        public double? Minimum { get; set; }
    }
}

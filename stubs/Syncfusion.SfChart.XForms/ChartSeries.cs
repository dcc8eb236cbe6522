// Stand-in for Syncfusion.SfChart.XForms.ChartSeries, StackingColumnSeries, BarSeries, SplineSeries,
// ChartDataPoint, ChartDataMarker and their helper types (Syncfusion Xamarin Charts): a series holds
// its items (ItemsSource), the property paths of each item's x and y values, and how it is drawn.
// Each change tells the chart, which shows the series again. DataMarkerLabelCreated is raised for
// each point's marker label as the chart shows it.
using System;
using System.Collections;
using System.Collections.Specialized;
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    public enum ChartLegendIcon
    {
        SeriesType
    }

    public enum LabelContent
    {
        YValue,
        TotalValue
    }

    public enum DataMarkerLabelPosition
    {
        Inner,
        Center
    }

    public enum DataMarkerType
    {
        InvertedTriangle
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

    public class ChartCornerRadius
    {
        public ChartCornerRadius(double radius)
            : this(radius, radius)
        {
        }

        public ChartCornerRadius(double top, double bottom)
        {
            Top = top;
            Bottom = bottom;
        }

        public double Top { get; }

        public double Bottom { get; }
    }

    public class DataMarkerLabelStyle : ChartLabelStyle
    {
        public Color TextColor { get; set; }

        public Color BackgroundColor { get; set; }

        public DataMarkerLabelPosition LabelPosition { get; set; }
    }

    /// <summary>
    /// This stub's chart never reads ShowLabel, ShowMarker, LabelTemplate or the colours. Any
    /// series with a DataMarker gets marker label text, even when ShowLabel is false, which in
    /// Syncfusion hides the labels.
    /// </summary>
    public class ChartDataMarker
    {
        public bool ShowMarker { get; set; }

        public bool ShowLabel { get; set; } = true;

        public bool UseSeriesPalette { get; set; }

        public Color MarkerColor { get; set; }

        public LabelContent LabelContent { get; set; }

        public DataTemplate LabelTemplate { get; set; }

        public DataMarkerLabelStyle LabelStyle { get; set; } = new DataMarkerLabelStyle();
    }

    public class ChartDataMarkerLabel
    {
        public object Data { get; internal set; }

        public string Label { get; set; }

        /// <summary>
        /// This stub ignores the marker shape and size that a DataMarkerLabelCreated handler sets,
        /// and reads back only Label.
        /// </summary>
        public DataMarkerType MarkerType { get; set; }

        public double MarkerWidth { get; set; }

        public double MarkerHeight { get; set; }
    }

    public class ChartDataMarkerLabelCreatedEventArgs : EventArgs
    {
        public ChartDataMarkerLabel DataMarkerLabel { get; internal set; }
    }

    public abstract class ChartSeries : ChartElement
    {
        IEnumerable _itemsSource;
        string _xBindingPath;
        string _yBindingPath;
        ChartDataMarker _dataMarker;

        public event EventHandler<ChartDataMarkerLabelCreatedEventArgs> DataMarkerLabelCreated;

        public IEnumerable ItemsSource
        {
            get => _itemsSource;
            set
            {
                if (_itemsSource is INotifyCollectionChanged oldCollection)
                    oldCollection.CollectionChanged -= OnItemsChanged;
                _itemsSource = value;
                if (_itemsSource is INotifyCollectionChanged newCollection)
                    newCollection.CollectionChanged += OnItemsChanged;
                OnPropertyChanged();
            }
        }

        public string XBindingPath
        {
            get => _xBindingPath;
            set
            {
                _xBindingPath = value;
                OnPropertyChanged();
            }
        }

        public string YBindingPath
        {
            get => _yBindingPath;
            set
            {
                _yBindingPath = value;
                OnPropertyChanged();
            }
        }

        public ChartDataMarker DataMarker
        {
            get => _dataMarker;
            set
            {
                _dataMarker = value;
                OnPropertyChanged();
            }
        }

        public Color Color { get; set; }

        public ChartLegendIcon LegendIcon { get; set; }

        /// <summary>
        /// EnableTooltip and EnableAnimation are only stored. This stub's chart shows no tooltips
        /// and animates nothing, unlike Syncfusion's.
        /// </summary>
        public bool EnableTooltip { get; set; }

        public bool EnableAnimation { get; set; }

        public DataTemplate TooltipTemplate { get; set; }

        internal string MarkerLabel(object item, string label)
        {
            var created = new ChartDataMarkerLabelCreatedEventArgs { DataMarkerLabel = new ChartDataMarkerLabel { Data = item, Label = label } };
            DataMarkerLabelCreated?.Invoke(this, created);
            return created.DataMarkerLabel.Label;
        }

        void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => OnPropertyChanged(nameof(ItemsSource));
    }

    public class StackingColumnSeries : ChartSeries
    {
        public ChartCornerRadius CornerRadius { get; set; }

        public double Spacing { get; set; }
    }

    public class BarSeries : ChartSeries
    {
        public ChartCornerRadius CornerRadius { get; set; }

        public double Spacing { get; set; }

        public double Width { get; set; }
    }

    public class SplineSeries : ChartSeries
    {
        public ChartAxis YAxis { get; set; }
    }
}

// Stand-in for Syncfusion.SfChart.XForms.SfChart and ChartTitle (Syncfusion Xamarin Charts): a
// ContentView that holds its series, axes, title and behaviors and shows them as text: a Label
// with the title, then one Label per point of each series, "x: y", x formatted with the primary
// axis's LabelFormat and y with the data marker's or the y axis's LabelFormat (or the text the
// series' DataMarkerLabelCreated handler leaves).
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    public class ChartTitle : BindableObject
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(ChartTitle), null);

        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
            nameof(TextColor), typeof(Color), typeof(ChartTitle), Color.Default);

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public Color BackgroundColor { get; set; }

        public Color BorderColor { get; set; }

        public double BorderWidth { get; set; }

        public double FontSize { get; set; }
    }

    /// <summary>
    /// Syncfusion's SfChart draws its series as a plot, but this stub shows each point as a text
    /// Label. Stacking, bars, splines, corner radii, spacing and legends leave no mark.
    /// </summary>
    public class SfChart : ContentView
    {
        readonly StackLayout _view = new StackLayout { Spacing = 0 };
        readonly List<Element> _parts = new List<Element>();
        readonly List<ChartSeries> _shownSeries = new List<ChartSeries>();
        ChartAxis _primaryAxis;
        ChartAxis _secondaryAxis;
        ChartTitle _title;

        public SfChart()
        {
            Content = _view;
            Series.CollectionChanged += (sender, e) => OnSeriesChanged();
            Title = new ChartTitle();
        }

        public ObservableCollection<ChartSeries> Series { get; } = new ObservableCollection<ChartSeries>();

        /// <summary>
        /// ChartBehaviors are held but never read, so a tooltip behavior added here shows nothing.
        /// </summary>
        public ObservableCollection<ChartBehavior> ChartBehaviors { get; } = new ObservableCollection<ChartBehavior>();

        public ChartAxis PrimaryAxis
        {
            get => _primaryAxis;
            set
            {
                ChartElement.Adopt(this, _parts, _primaryAxis, value);
                _primaryAxis = value;
                Render();
            }
        }

        public ChartAxis SecondaryAxis
        {
            get => _secondaryAxis;
            set
            {
                ChartElement.Adopt(this, _parts, _secondaryAxis, value);
                _secondaryAxis = value;
                Render();
            }
        }

        public ChartTitle Title
        {
            get => _title;
            set
            {
                if (_title != null)
                    _title.PropertyChanged -= OnPartChanged;
                _title = value;
                if (_title != null)
                    _title.PropertyChanged += OnPartChanged;
                Render();
            }
        }

        /// <summary>
        /// IsTransposed is only stored. In Syncfusion it swaps the axes, but here x is always
        /// formatted with the primary axis.
        /// </summary>
        public bool IsTransposed { get; set; }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            ChartElement.PassBindingContext(this, _parts);
        }

        void OnSeriesChanged()
        {
            foreach (var series in _shownSeries)
            {
                series.PropertyChanged -= OnPartChanged;
                ChartElement.Adopt(this, _parts, series, null);
            }
            _shownSeries.Clear();
            _shownSeries.AddRange(Series);
            foreach (var series in _shownSeries)
            {
                series.PropertyChanged += OnPartChanged;
                ChartElement.Adopt(this, _parts, null, series);
            }
            Render();
        }

        void OnPartChanged(object sender, PropertyChangedEventArgs e) => Render();

        void Render()
        {
            _view.Children.Clear();
            if (!string.IsNullOrEmpty(_title?.Text))
                _view.Children.Add(new Label { Text = _title.Text, TextColor = _title.TextColor });
            foreach (var series in Series)
            {
                if (series.ItemsSource == null)
                    continue;
                var yAxis = (series as SplineSeries)?.YAxis ?? _secondaryAxis;
                var yFormat = series.DataMarker?.LabelStyle?.LabelFormat ?? yAxis?.LabelStyle?.LabelFormat;
                foreach (var item in series.ItemsSource)
                {
                    var x = Format(Read(item, series.XBindingPath), _primaryAxis?.LabelStyle?.LabelFormat);
                    var y = Format(Read(item, series.YBindingPath), yFormat);
                    if (series.DataMarker != null)
                    {
                        var label = series.MarkerLabel(item, y);
                        if (!string.IsNullOrEmpty(label))
                            y = label;
                    }
                    _view.Children.Add(new Label { Text = $"{x}: {y}", TextColor = series.Color });
                }
            }
        }

        static object Read(object item, string path) =>
            string.IsNullOrEmpty(path) ? item : item?.GetType().GetProperty(path)?.GetValue(item);

        static string Format(object value, string format) =>
            value is System.IFormattable formattable && !string.IsNullOrEmpty(format) ? formattable.ToString(format, null) : value?.ToString();
    }
}

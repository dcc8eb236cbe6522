/*
 * Builds the contents of a usage view's tabs from a UsageView: a weather spline series with a
 * custom tooltip added to usageChart, a data grid of meter reads, and bar charts for trends and
 * projections. The loaders fill controls held by the class (usageChart, dgUsageDetails,
 * TrendChart, ProjectionChart) and share no other state except that the trend and projection bars
 * copy the colour of usageChart's first series, so they only get that colour if usageChart already
 * has a series when they run. Date formats for the tooltip and grid are chosen by comparing
 * SelectedInterval with localized interval names, and a marker handler keeps markers only on
 * points flagged as the maximum.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

using Syncfusion.SfChart.XForms;
using Syncfusion.SfDataGrid.XForms;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;

using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.Usage;

using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Usage;
using Mobile.Models.Utility;
using Mobile.Models.Weather;
using Mobile.ViewModels;
using Mobile.ViewModels.Items;

namespace Mobile.Views.DataTemplates
{
    public partial class UsageViewDataTemplate : ContentView
    {
        /// <summary>
        /// Loads the weather series for the selected weather measure of the usage view.
        /// </summary>
        /// <param name="usageView">Usage view.</param>
        Task LoadWeather(UsageView usageView)
        {
            // Gets the measure items for this view and picks the one whose type matches the
            // globally selected weather measure; FirstOrDefault yields null when no item has that
            // type.
            var weatherMeasureItems = UsagePageViewModel.GetWeatherMeasureItems(usageView);
            var selectedItem = weatherMeasureItems.FirstOrDefault(x => x.WeatherMeasureType == GlobalSettings.Instance.SelectedWeatherMeasureType);

            LoadWeatherSeries(usageView, selectedItem);

            // All work is done synchronously, so an already completed task is returned to let
            // callers await this method.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Loads the weather series.
        /// </summary>
        /// <param name="usageView">Usage view.</param>
        /// <param name="selectedItem">Selected item.</param>
        void LoadWeatherSeries(UsageView usageView, WeatherMeasureItemViewModel selectedItem)
        {

            var utilitySettings = GlobalSettings.Instance.UtilitySettings;

            // X is bound to each weather record's ReadDate and Y to the property named by the
            // selected measure, and the series gets its own numeric axis drawn on the opposite
            // side, so weather values are scaled separately from the usage series.
            var lineSeries = new SplineSeries
            {
                ItemsSource = usageView.Weather,
                XBindingPath = "ReadDate",
                YBindingPath = selectedItem.YBindingPath,
                LegendIcon = ChartLegendIcon.SeriesType,
                Color = selectedItem.Color,
                EnableTooltip = true,
                EnableAnimation = false,

                YAxis = new NumericalAxis()
                {
                    Name = selectedItem.YAxisName,
                    Interval = selectedItem.YAxisInterval,
                    RangePadding = NumericalPadding.Round,
                    IsVertical = true,
                    OpposedPosition = true,
                    ShowMajorGridLines = false,
                    ShowMinorGridLines = false
                }

            };

            //formatting
            lineSeries.YAxis.LabelStyle.LabelFormat = selectedItem.YAxisLabelFormat;
            // A zero stroke width hides the axis line while its labels stay visible.
            lineSeries.YAxis.AxisLineStyle.StrokeWidth = 0;

            // The measure's fixed maximum and minimum are applied only when weather data exists;
            // with a null or empty list the axis keeps its automatic range.
            if (usageView.Weather != null && usageView.Weather.Count > 0)
            {
                ((NumericalAxis)lineSeries.YAxis).Maximum = selectedItem.YAxisMaximum;
                ((NumericalAxis)lineSeries.YAxis).Minimum = selectedItem.YAxisMinimum;
            }


            // Format for the tooltip's date line; it stays empty when SelectedInterval matches
            // none of the cases below.
            string DateFormat = "";

            // The cases compare against localized resource strings, so SelectedInterval must hold
            // the interval's display name in the current culture; Day, for example, gives "{0:h:mm
            // tt}", showing hour, minutes and AM/PM.
            switch (usageView.SelectedInterval)
            {
                case string a when a == Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay:
                    DateFormat = "{0:h:mm tt}";
                    break;

                // Week and Month share a format with weekday name, month name and two-digit day.
                case string a when a == Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek ||
                                   a == Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth:
                    DateFormat = "{0:dddd, MMMM dd}";
                    break;

                // Billing and Year show only month name and four-digit year.
                case string a when a == Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling ||
                                   a == Resource.Mobile_UsagePageViewModel_UsagePageIntervalYear:
                    DateFormat = "{0:MMMM yyyy}";
                    break;

                default:
                    break;
            }



            // The factory builds a fresh tooltip view each time the template is used; the binding
            // paths inside, such as ReadDate, are resolved against the binding context the chart
            // gives the tooltip.
            var dataTemplate = new DataTemplate(() =>
            {
                // The outer stack is painted with the border colour and the inner stack sits on it
                // with a small margin, so the outer colour shows as a thin border around the
                // tooltip.
                var stackLayout = new StackLayout
                {
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    Spacing = 0
                };

                //set color
                stackLayout.SetAppThemeColor(BackgroundColorProperty,
                                             (Color)Application.Current.Resources["LightPrimaryBorderColor"],
                                             (Color)Application.Current.Resources["DarkPrimaryBorderColor"]);


                // On Android the right and bottom margins are 2 instead of 1, making that side of
                // the border wider than on other platforms.
                var tooltipStack = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    Margin = Device.RuntimePlatform == Device.Android ? new Thickness(1, 1, 2, 2) : new Thickness(1,1,1,1),
                    Padding = new Thickness(5),
                    Spacing = 0, //this forces the grid to all be within 1 px of eachother, 
                };

                //set color
                tooltipStack.SetAppThemeColor(BackgroundColorProperty,
                                              (Color)Application.Current.Resources["LightPrimaryBackgroundColor"],
                                              (Color)Application.Current.Resources["DarkPrimaryBackgroundColor"]);


                #region Top Row                
                //but we do want the value span bound
                var valueSpan = new Span
                {
                    FontSize = 20,
                    TextColor = Color.FromHex(ResourceHelper.GetResource<string>("UtilityTextHighlightsColor"))
                };

                // Text and string format both come from the selected measure, so each measure
                // shows its own value with its own formatting.
                valueSpan.SetBinding(Span.TextProperty,
                                     selectedItem.TapPromptBindingPath,
                                     BindingMode.Default,
                                     null,
                                     selectedItem.TapPromptBindingFormat);

                // The label's only content is the span, so the span's 20-point size and highlight
                // colour decide how the value looks.
                var tapPrompt = new Label
                {
                    //text is dynamic, should be set based on bindings
                    HorizontalTextAlignment = TextAlignment.Center,

                    FormattedText = new FormattedString
                    {
                        Spans =
                            {
                                valueSpan
                            }
                    },

                };

                tooltipStack.Children.Add(tapPrompt);

                // The descriptor is set once from the measure item and is not bound, so it reads
                // the same for every point.
                var tapPromptDescriptor = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    Style = (Style)Application.Current.Resources["LabelStyle"],
                    Text = selectedItem.TapPromptDescriptorText,
                    FontSize = 12
                };

                tooltipStack.Children.Add(tapPromptDescriptor);
                #endregion

                var readingDate = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    Style = (Style)Application.Current.Resources["LabelStyle"],
                    FontSize = 12
                };

                // DateFormat is captured from the switch above, so the tooltip's date matches the
                // selected interval.
                readingDate.SetBinding(Label.TextProperty,
                                       "ReadDate",
                                       BindingMode.Default,
                                       null,
                                       DateFormat);

                tooltipStack.Children.Add(readingDate);

                //add the tooltipStack to the stacklayout
                stackLayout.Children.Add(tooltipStack);

                return stackLayout;
            });

            // The template is assigned before the series is added to the chart; each call appends
            // one more series to usageChart.Series.
            lineSeries.TooltipTemplate = dataTemplate;
            usageChart.Series.Add(lineSeries);
        }


        /// <summary>
        /// Loads the usage grid.
        /// </summary>
        /// <param name="usageView">Usage view.</param>
        void LoadUsageGrid(UsageView usageView)
        {
            // set the format based on the selection
            string format = "ddd, MMM dd";
            // Week and Month keep the default weekday-and-day format; Day adds the time, Billing
            // adds the year, and Year shows month and year only.
            switch (usageView.SelectedInterval)
            {
                case string a when a == Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay:
                    format = "ddd, MMM, dd h: mm tt";
                    break;

                case string a when a == Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling:
                    format = "MMM dd, yyyy";
                    break;

                case string a when a == Resource.Mobile_UsagePageViewModel_UsagePageIntervalYear:
                    format = "MMM yyyy";
                    break;
            }

            // We will clear the columns before adding them
            dgUsageDetails.Columns.Clear();

            // show all of the meter reads from most recent to oldest
            dgUsageDetails.ItemsSource = usageList
                .OrderByDescending(item => item.ReadDate)
                .Where(item => !item.IsGapFill);


            // set style
            dgUsageDetails.GridStyle = new GridStyle();

            // set style settings
            dgUsageDetails.QueryCellStyle += DataGrid_QueryCellStyle;

            // The meter column is left out when the billing interval is selected; for every other
            // interval it comes first.
            if (usageView.SelectedInterval != Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling)
            {
                dgUsageDetails.Columns.Add(
                    new GridTextColumn
                    {
                        MinimumWidth = 100, //Normalize for space shift in column header
                        HeaderText = Resource.Mobile_UsageViewDataTemplate_Meter,
                        MappingName = "MeterNumber"
                    });
            }

            // The date column uses the format picked by the switch above.
            dgUsageDetails.Columns.Add(
                new GridDateTimeColumn
                {
                    MinimumWidth = 150, // Normalize for space shift in column header
                    HeaderText = Resource.Mobile_UsageViewDataTemplate_Date,
                    MappingName = "ReadDate",
                    Format = format
                });

            // The header joins the usage type's name with the service type's abbreviation for that
            // usage type in parentheses.
            dgUsageDetails.Columns.Add(
                new GridNumericColumn
                {
                    HeaderText = $"{usageView.UsageType.GetName()} ({usageView.ServiceType.GetAbbreviation(usageView.UsageType)})",
                    HeaderTextAlignment = TextAlignment.End,
                    MappingName = "ReadValue"
                });
        }

        /// <summary>
        /// Handles the DataGrid's "QueryCellStyle" event.
        /// </summary>
        /// <param name="sender">The source object.</param>
        /// <param name="e">The event arguements.</param>
        private void DataGrid_QueryCellStyle(object sender, QueryCellStyleEventArgs e)
        {
            // Only rows whose data is a Usage get a foreground colour, taken from that record's
            // meter colour; other rows keep the grid's default.
            if (e.RowData is Usage dataObject)
            {
                e.Style.ForegroundColor = dataObject.MeterColor;
            }

            // The event is marked handled for every cell, whether or not its row held a Usage.
            e.Handled = true;
        }

        /// <summary>
        /// Loads the trends.
        /// </summary>
        /// <param name="usageView">Usage view.</param>
        void LoadTrends(UsageView usageView)
        {
            // Holds up to three bars in this order: the average of earlier intervals, the previous
            // interval, and the current interval.
            var items = new ObservableCollection<ChartDataPoint>();

            // Cost values get a dollar sign; with "##.00" a value such as 0.5 shows as ".50"
            // because # prints no leading zero.
            var yLabelFormat = usageView.UsageType == UsageType.Cost ? "$##.00" : "##.00";


            // For billing the average's title is a fixed resource text; for other intervals the
            // interval's name is put into a format string.
            var averageTitle = usageView.SelectedInterval == Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling
                ? Resource.Mobile_UsageViewDataTemplate_PreviousFourYears
                : string.Format(Resource.Mobile_UsageViewDataTemplate_PreviousFourInterval, usageView.SelectedInterval);

            // The average bar is added only when trend data exists for the average highlight.
            if (usageView.AverageHighlight.TrendData != null)
                items.Add(new ChartDataPoint(averageTitle,
                                             usageView.AverageHighlight.TrendData.ValuePerSubInterval));

            // The previous bar needs a previous view; under billing it is titled with that view's
            // own label instead of a formatted interval name.
            if (usageView.Previous != null)
            {
                var previousTitle = usageView.SelectedInterval == Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling
                    ? usageView.Previous.Label
                    : string.Format(Resource.Mobile_UsageViewDataTemplate_PreviousInterval, usageView.SelectedInterval);

                // This reads Previous.TotalHighlight.TrendData without a null test, unlike the
                // average bar above.
                items.Add(new ChartDataPoint(previousTitle,
                                             usageView.Previous.TotalHighlight.TrendData.ValuePerSubInterval));
            }

            // The current interval's bar is always added last, so it is drawn after the comparison
            // bars.
            items.Add(new ChartDataPoint(usageView.Label,
                                         usageView.TotalHighlight.TrendData.ValuePerSubInterval));

            // formatting
            TrendChart.Series[0].DataMarker.LabelStyle.LabelFormat = yLabelFormat;
            // The chart title comes straight from the view.
            TrendChart.Title.Text = usageView.TrendingChartTitle;

            // set graph info
            ((BarSeries)TrendChart.Series[0]).ItemsSource = items;
            ((BarSeries)TrendChart.Series[0]).XBindingPath = "XValue";
            ((BarSeries)TrendChart.Series[0]).YBindingPath = "YValue";
            ((BarSeries)TrendChart.Series[0]).CornerRadius = new ChartCornerRadius(80);
            ((BarSeries)TrendChart.Series[0]).Width = 0.05;
            ((BarSeries)TrendChart.Series[0]).Spacing = 0.5;
            // The bar colour follows usageChart's first series only when one exists, so running
            // this after the usage series is added keeps the charts in matching colours.
            if (usageChart.Series.Count > 0)
                ((BarSeries)TrendChart.Series[0]).Color = usageChart.Series[0].Color;
        }

        /// <summary>
        /// Loads the projections.
        /// </summary>
        /// <param name="usageView">Usage view.</param>
        void LoadProjections(UsageView usageView)
        {
            // Bars are, in order, the average, the previous total when a previous view exists, and
            // the projected current total.
            var items = new ObservableCollection<ChartDataPoint>();

            items.Add(new ChartDataPoint(usageView.AverageHighlight.Label,
                                         usageView.AverageHighlight.Value));
            if (usageView.Previous != null)
            {
                items.Add(new ChartDataPoint(usageView.ProjectionsPreviousLabel,
                                             usageView.Previous.TotalHighlight.Value));
            }

            // The projection grows the average by the trending value taken as a fraction: an
            // average of 100 with a trend of 0.12 gives 100 + 100 × 0.12 = 112.
            items.Add(new ChartDataPoint(usageView.ProjectionsCurrentLabel,
                                         usageView.AverageHighlight.Value + (usageView.AverageHighlight.Value * usageView.TrendingHighlight.Value)));


            // Same rule as the trend chart: dollar sign for cost, otherwise a plain number with
            // two decimals.
            var yLabelFormat = usageView.UsageType == UsageType.Cost ? "$##.00" : "##.00";


            // formatting
            ProjectionChart.Series[0].DataMarker.LabelStyle.LabelFormat = yLabelFormat;

            // The title formats the usage type's name and the service type's abbreviation into the
            // projected-total resource text.
            ProjectionChart.Title.Text = string.Format(Resource.Mobile_UsageViewDataTemplate_ProjectedTotal,
                                      usageView.UsageType.GetName(),
                                      usageView.ServiceType.GetAbbreviation(usageView.UsageType));


            // set graph info
            ((BarSeries)ProjectionChart.Series[0]).ItemsSource = items;
            ((BarSeries)ProjectionChart.Series[0]).XBindingPath = "XValue";
            ((BarSeries)ProjectionChart.Series[0]).YBindingPath = "YValue";
            ((BarSeries)ProjectionChart.Series[0]).CornerRadius = new ChartCornerRadius(80);
            ((BarSeries)ProjectionChart.Series[0]).Width = 0.05;
            ((BarSeries)ProjectionChart.Series[0]).Spacing = 0.5;
            // As in LoadTrends, the colour is copied only when usageChart already has a series.
            if (usageChart.Series.Count > 0)
                ((BarSeries)ProjectionChart.Series[0]).Color = usageChart.Series[0].Color;
        }


        /// <summary>
        /// This handler is used to avoid the big datapoint ball or triangler that appears over the stacked graph.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void UsageViewDataTemplate_DataMarkerLabelCreated(object sender, ChartDataMarkerLabelCreatedEventArgs e)
        {
            // The cast assumes each marker label's data is a StackUsage; data of any other type
            // makes it throw InvalidCastException.
            var data = (StackUsage)e.DataMarkerLabel.Data;
            // Only a point flagged as the maximum with a reading above zero gets an inverted
            // triangle; a maximum of zero is hidden like the rest.
            if (data.IsMaxValue &&
                data.ReadValue > 0)
            {
                e.DataMarkerLabel.MarkerType = DataMarkerType.InvertedTriangle;
            }
            else
            {
                // Zero width and height plus an empty label hide both the marker and its text for
                // every other point.
                e.DataMarkerLabel.MarkerWidth = 0;
                e.DataMarkerLabel.MarkerHeight = 0;
                e.DataMarkerLabel.Label = "";
            }
        }
    }
}

/*
 * Builds a stacked-column usage chart from the readings in a usage view. Readings are grouped by
 * meter number, and every meter is padded onto the full set of read dates with zero-value
 * placeholders so that all series share the same x values. One stacking series is added per meter.
 * A shared tooltip template then lists every real reading for the tapped date plus a net-usage
 * row, and the last series gets a data marker showing the highest net usage. Finally the raw
 * usages are copied into usageList and the projections tab is shown or hidden. The method relies
 * on fields shared across the partial class: usageChart, usageChartTooltipBehavior, usageList,
 * TabView, LoadProjections and the marker-label handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Essentials;
using Mobile.Helpers;
using Mobile.Extensions;
using Microsoft.AppCenter.Crashes;
using ELLEDEX.Shared.DataModel.Enumerations;
using Syncfusion.SfChart.XForms;
using Mobile.Models.Usage;
using ELLEDEX.Shared.DataModel.Models.Usage;

namespace Mobile.Views.DataTemplates
{
    public partial class UsageViewDataTemplate : ContentView
    {
        /// <summary>
        /// Rebuilds the chart, the tooltip layout and the projections tab for one usage view.
        /// </summary>
        private void LoadUsageChart(Mobile.Models.UsageView usageView)
        {
            // Closes any tooltip that is open, because it belongs to the data being replaced.
            usageChartTooltipBehavior.Hide(false);
            // Emptied here and refilled from allUsages near the end of the method.
            usageList.Clear();
            
            // Flattens every list in the dictionary into one sequence; the dictionary keys play no
            // further part.
            var allUsages = usageView.UsageDictionary.SelectMany(x => x.Value).ToList();

            var stackGroups = new List<StackUsageGroup>();
            var allReadDates = new List<DateTime>();

            foreach(var usg in allUsages)
            {
                // A group is created only from a non-gap-fill usage, so a meter that has nothing
                // but gap fills gets no series. The first real usage seen for a meter number
                // supplies that group's MeterId and color.
                if(!stackGroups.Where(x => x.GroupName == usg.MeterNumber).Any() && (!usg.IsGapFill))
                {
                    stackGroups.Add(new StackUsageGroup
                    {
                        GroupName = usg.MeterNumber,
                        MeterId = usg.MeterId,
                        Color = ColorHelper.Instance.GetMeterColor(GlobalSettings.Instance.SelectedProperty?.Id, usg.MeterNumber),
                        Items = new List<StackUsage>()
                    });
                }

                // Read dates come from all usages, gap fills included. They keep first-seen order
                // and are de-duplicated by exact DateTime equality.
                if(!allReadDates.Where(x => x == usg.ReadDate).Any())
                {
                    allReadDates.Add(usg.ReadDate);
                }
            }

            // This order sets both the stacking order of the series and which group is last. The
            // last group is the one that later gets the max-value data marker.
            stackGroups = stackGroups.OrderByDescending(x => x.MeterId)
                                     .ThenBy(x => x.GroupName)
                                     .ToList();

            // Gives every group exactly one item per read date. For example, with dates D1, D2 and
            // D3, a meter with a real reading on D1 and a supplied gap fill on D2 gets items for
            // real D1, the given D2 gap fill, and a synthesized zero for D3.
            foreach(var group in stackGroups)
            {
                foreach(var readDate in allReadDates)
                {
                    var foundUsages = allUsages.Where(x => x.ReadDate == readDate && x.MeterNumber == group.GroupName && !x.IsGapFill).ToList();
                    
                    if(foundUsages.Any())
                    {
                        // Duplicates are reported to App Center, but only the first match is
                        // charted.
                        if(foundUsages.Count > 1)
                        {
                            var error = new Exception($"Data condition not expected - more than one usage found, found.Count: {foundUsages.Count}, {nameof(group)}.GroupName: {group.GroupName}, {nameof(readDate)}: {readDate}");

                            Crashes.TrackError(error, CrashHelper.CaptureUserInformation());
                        }
                        
                        var foundUsage = foundUsages.FirstOrDefault();
                        // Sets the color on the shared Usage object, so the change is also visible
                        // through usageList.
                        foundUsage.MeterColor = group.Color;
                        group.Items.Add(new StackUsage(foundUsage));
                    }
                    else
                    {
                        var gapFills = allUsages.Where(x => x.ReadDate == readDate && x.MeterNumber == group.GroupName && x.IsGapFill).ToList();
                        
                        if(gapFills.Any())
                        {
                            if(gapFills.Count > 1)
                            {
                                var error = new Exception($"Data condition not expected - more than one gapFill found, found.Count: {gapFills.Count}, {nameof(group)}.GroupName: {group.GroupName}, {nameof(readDate)}: {readDate}");

                                Crashes.TrackError(error, CrashHelper.CaptureUserInformation());
                            }

                            var foundGapFill = gapFills.FirstOrDefault();
                            foundGapFill.MeterColor = group.Color;
                            group.Items.Add(new StackUsage(foundGapFill));
                        }
                        else
                        {
                            // This placeholder is not in allUsages, so it never reaches usageList.
                            // It only keeps the series aligned on this date.
                            var gapFill = new Usage
                            {
                                ReadDate = readDate,
                                ReadValue = 0,
                                MeterId = group.MeterId,
                                MeterColor = group.Color,
                                IsGapFill = true
                            };
                            
                            group.Items.Add(new StackUsage(gapFill));
                        }
                    }
                }
            }

            // For each real item, collects every real item from any group that has the same read
            // date, the item itself included. If meters A and B both read on D1, both of their D1
            // items get the list [A, B].
            foreach(var group in stackGroups)
            {
                foreach(var item in group.Items)
                {
                    // Reset on every item, so gap fills end up with an empty list rather than
                    // keeping a previous one.
                    item.OtherReadDateUsages = new List<StackUsage>();

                    if (!item.IsGapFill)
                    {
                        foreach(var readGroup in stackGroups)
                        {
                            foreach(var otherItem in readGroup.Items)
                            {
                                if(otherItem.ReadDate == item.ReadDate && !otherItem.IsGapFill)
                                {
                                    item.OtherReadDateUsages.Add(otherItem);
                                }
                            }
                        }
                    }
                }
            }

            foreach (var group in stackGroups)
            {
                foreach(var item in group.Items)
                {
                    // Ascending MeterId, then descending meter number, is exactly the reverse of
                    // the series order set above.
                    item.OtherReadDateUsages = item.OtherReadDateUsages.OrderBy(x => x.MeterId).ThenByDescending(x => x.MeterNumber).ToList();
                }
            }

            foreach (var group in stackGroups)
            {
                var cornerHeight = 80;
                var cornerWidth = 80;
                
                // Every series binds the same ReadDate and ReadValue paths on its own group's
                // items. Because every group has the same dates, the columns stack per date.
                this.usageChart.Series.Add(new StackingColumnSeries
                {
                    ItemsSource = group.Items,
                    XBindingPath = nameof(StackUsage.ReadDate),
                    YBindingPath = nameof(StackUsage.ReadValue),
                    CornerRadius = new ChartCornerRadius(cornerHeight, cornerWidth),
                    LegendIcon = ChartLegendIcon.SeriesType,
                    Color = group.Color,
                    EnableTooltip = true,
                    EnableAnimation = false,
                    Spacing = usageView.Spacing
                });
            }

            // The interval is compared with localized resource text, so it matches only when it
            // equals the current culture's string exactly. Day shows a time, week and month show
            // weekday and date, billing shows the full date, and year shows month and year.
            string DateFormat = "";

            switch (usageView.SelectedInterval)
            {
                case string a when a == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalDay:
                    DateFormat = "{0:h:mm tt}";
                    break;

                case string a when ((a == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalWeek) || (a == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalMonth)):
                    DateFormat = "{0:dddd, MMMM dd}";
                    break;

                case string a when a == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalBilling:
                    DateFormat = "{0:MMMM dd, yyyy}";
                    break;

                case string a when a == ELLEDEX.Globalization.Resources.Resource.Mobile_UsagePageViewModel_UsagePageIntervalYear:
                    DateFormat = "{0:MMMM yyyy}";
                    break;
            }

            // Money values use the currency format. Other values use up to two decimals plus a
            // trailing space before the unit span, so 1234.5 becomes "1,234.5 " followed by the
            // abbreviation.
            string valueFormat = "{0:C}";

            if (usageView.UsageType != UsageType._Money)
                valueFormat = "{0:#,##0.##} ";

            // The factory runs whenever the chart needs a tooltip view. If any step throws, it
            // returns a label holding the exception message.
            var tooltipTemplate = new DataTemplate(() =>
            {
                try
                {
                    var screenWidth = DeviceDisplay.MainDisplayInfo.Width;

                    var density = DeviceDisplay.MainDisplayInfo.Density;
                    // Converts pixels to device-independent units before trimming. For example,
                    // 1080 px at density 2.75 gives about 392.7; Android subtracts 100 and then
                    // 50, leaving about 242.7, while other platforms subtract 110 and then 50,
                    // leaving about 232.7.
                    var pxWidth = screenWidth / density;
                    var tooltipWidth = Xamarin.Forms.Device.RuntimePlatform == "Android" ? pxWidth - 50 - 50 : pxWidth - 60 - 50;
                    tooltipWidth -= 50;
                    
                    var wrapper = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        WidthRequest = tooltipWidth,
                        Margin = new Thickness(0),
                        Padding = new Thickness(0),
                        Spacing = 0
                    };

                    // The wrapper takes the border color. The inner view's 1-unit margin, 2 units
                    // on Android's right and bottom, lets that color show as a frame.
                    wrapper.SetAppThemeColor(BackgroundColorProperty, (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["LightPrimaryBorderColor"], (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["DarkPrimaryBorderColor"]);

                    var view = new StackLayout
                    {
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        Orientation = StackOrientation.Vertical,
                        Margin = Xamarin.Forms.Device.RuntimePlatform == "Android" ? new Thickness(1, 1, 2, 2) : new Thickness(1, 1, 1, 1),
                        Padding = new Thickness(5),
                        Spacing = 0
                    };

                    view.SetAppThemeColor(BackgroundColorProperty, (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["LightPrimaryBackgroundColor"], (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["DarkPrimaryBackgroundColor"]);

                    var _readDateLbl = new Label
                    {
                        HorizontalTextAlignment = TextAlignment.Center,
                        Style = Xamarin.Forms.Application.Current.Resources["LabelStyle"] as Style,
                        FontSize = 14,
                        TextColor = Color.FromHex(ResourceHelper.GetResource<string>("UtilityTextHighlightsColor"))
                    };
                    
                    // Bound to the tapped item's ReadDate, using the interval format chosen above.
                    _readDateLbl.SetBinding(Label.TextProperty, "ReadDate", mode: BindingMode.Default, null, DateFormat);
                    view.Children.Add(_readDateLbl);

                    // Row layout for each entry of OtherReadDateUsages: a color swatch bound to
                    // MeterColor, the meter number, and the right-aligned value.
                    var preview = new DataTemplate(() =>
                    {
                        var previewGrid = new Grid
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            ColumnSpacing = 5,
                            RowSpacing = 0
                        };

                        previewGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
                        previewGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });
                        previewGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });

                        var meterColorView = new BoxView { Margin = 1, HeightRequest = 8, WidthRequest = 8 };

                        meterColorView.SetBinding(BoxView.ColorProperty, "MeterColor");
                        previewGrid.Children.Add(meterColorView, 0, 0);

                        var meterNumberLbl = new Label { VerticalOptions = LayoutOptions.Center, HorizontalOptions = LayoutOptions.FillAndExpand, HorizontalTextAlignment = TextAlignment.Start, Style = Xamarin.Forms.Application.Current.Resources["LabelStyle"] as Style, LineBreakMode = LineBreakMode.WordWrap, FontSize = 10 };

                        meterNumberLbl.SetBinding(Label.TextProperty, "MeterNumber");
                        previewGrid.Children.Add(meterNumberLbl, 1, 0);

                        var valSpan = new Span() { Style = Xamarin.Forms.Application.Current.Resources["LabelStyle"] as Style, FontSize = 10, FontAttributes = FontAttributes.Bold };
                        valSpan.SetBinding(Span.TextProperty, "ReadValue", mode: BindingMode.Default, null, valueFormat);
                        
                        var valueFormattedText = new FormattedString();
                        valueFormattedText.Spans.Add(valSpan);
                        // The unit abbreviation is added only for non-money types, since the
                        // currency format already carries its symbol.
                        if (usageView.UsageType != UsageType._Money)
                        {
                            valueFormattedText.Spans.Add(new Span() { Style = Xamarin.Forms.Application.Current.Resources["LabelStyle"] as Style, FontSize = 10, FontAttributes = FontAttributes.Bold, Text = usageView.ServiceType.GetAbbreviation(usageView.UsageType) });
                        }

                        var itmVal = new Label { VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.FillAndExpand, HorizontalTextAlignment = TextAlignment.End, Margin = new Thickness(0, 0, 0, 0), FontSize = 10, FormattedText = valueFormattedText };

                        previewGrid.Children.Add(itmVal, 2, 0);

                        return previewGrid;
                    });

                    var otherReadings = new StackLayout { Margin = new Thickness(0, 5, 0, 0), Spacing = 0 };
                    // BindableLayout builds one preview row per entry of the bound collection.
                    // Gap-fill items have an empty list, so no rows appear for them.
                    BindableLayout.SetItemTemplate(otherReadings, preview);

                    otherReadings.SetBinding(BindableLayout.ItemsSourceProperty, nameof(StackUsage.OtherReadDateUsages));
                    view.Children.Add(otherReadings);

                    var netUsageGrid = new Grid
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Margin = new Thickness(0, 5, 0, 0),
                        ColumnSpacing = 5,
                        RowSpacing = 0
                    };
                    // Visibility of the net-usage row follows the item's NetUsageIsVisible. The
                    // value span below reuses the same format and unit rules as the per-meter
                    // rows.
                    netUsageGrid.SetBinding(IsVisibleProperty, nameof(StackUsage.NetUsageIsVisible));
                    netUsageGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Star });
                    netUsageGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });

                    var netUsageLbl = new Label { HorizontalOptions = LayoutOptions.FillAndExpand, HorizontalTextAlignment = TextAlignment.End, Style = Xamarin.Forms.Application.Current.Resources["LabelStyle"] as Style, FontSize = 10, Text = "Net Usage" };
                    netUsageGrid.Children.Add(netUsageLbl, 0, 0);

                    var netUsageValSpan = new Span() { Style = Xamarin.Forms.Application.Current.Resources["LabelStyle"] as Style, FontSize = 10, FontAttributes = FontAttributes.Bold };
                    netUsageValSpan.SetBinding(Span.TextProperty, nameof(StackUsage.NetUsageValue), mode: BindingMode.Default, null, valueFormat);
                        
                    var netUsageValueFormattedText = new FormattedString();
                    netUsageValueFormattedText.Spans.Add(netUsageValSpan);
                    if (usageView.UsageType != UsageType._Money)
                    {
                        netUsageValueFormattedText.Spans.Add(new Span() { Style = Xamarin.Forms.Application.Current.Resources["LabelStyle"] as Style, FontSize = 10, FontAttributes = FontAttributes.Bold, Text = usageView.ServiceType.GetAbbreviation(usageView.UsageType) });
                    }

                    var itmNetUsageVal = new Label { HorizontalOptions = LayoutOptions.FillAndExpand, HorizontalTextAlignment = TextAlignment.End, Margin = new Thickness(10, 0, 0, 0), FormattedText = netUsageValueFormattedText };

                    netUsageGrid.Children.Add(itmNetUsageVal, 1, 0);
                    view.Children.Add(netUsageGrid);

                    wrapper.Children.Add(view);

                    return wrapper;
                }
                catch (Exception e)
                {
                    return new Label { Text = e.Message };
                }
            });

            // Assigns the same template instance to every series currently in the chart.
            foreach (var series in this.usageChart.Series)
            {
                series.TooltipTemplate = tooltipTemplate;
            }

            // Takes the last group, which is the last series added, and picks its item with the
            // highest NetUsageValue. The null-conditional chain yields null when there are no
            // groups.
            var groupMaxItem = stackGroups?.LastOrDefault()?.Items?.OrderByDescending(item => item.NetUsageValue).FirstOrDefault();

            if(groupMaxItem != null)
            {
                // Flags the chosen item so that other code reading IsMaxValue can tell it apart.
                groupMaxItem.IsMaxValue = true;
            }

            // The label text always comes from groupMaxItem, not from the item the marker is drawn
            // for. Money gives "$#,##0.00", so 1234.5 becomes "$1,234.50"; other types give
            // "#,###.##", so 1234.5 becomes "1,234.5".
            var template = new DataTemplate(() =>
            {
                try
                {
                    var wrapper = new ContentView
                    {
                        Margin = new Thickness(0),
                        Padding = Xamarin.Forms.Device.RuntimePlatform == "Android" ? new Thickness(5, 2, 5, 4) : new Thickness(5, 2, 5, 2),
                    };

                    wrapper.SetAppThemeColor(BackgroundColorProperty, Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor")), Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor")));
                    
                    wrapper.Content = new Label
                    {
                        HorizontalTextAlignment = TextAlignment.Center,
                        Style = Xamarin.Forms.Application.Current.Resources["LabelStyle"] as Style,
                        FontSize = 12,
                        TextColor = Color.White,
                        Text = groupMaxItem.NetUsageValue?.ToString(usageView.UsageType == UsageType._Money ? "$#,##0.00" : "#,###.##") ?? ""
                    };

                    return wrapper;
                }
                catch (Exception e)
                {
                    return new Label { Text = e.Message };
                }
            });

            if (this.usageChart.Series.Count > 0)
            {
                // Reads the last series in the chart's collection and treats it as a stacking
                // column series.
                var groupSeries = this.usageChart.Series[this.usageChart.Series.Count - 1] as StackingColumnSeries;

                // LabelContent.TotalValue makes the marker label the stacked total for each date,
                // and the label is centered on the marker.
                groupSeries.DataMarker = new ChartDataMarker { ShowMarker = true, UseSeriesPalette = true, LabelTemplate = template, MarkerColor = Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor")), LabelContent = LabelContent.TotalValue };
                this.usageChart.Series[this.usageChart.Series.Count - 1].DataMarker.LabelStyle.LabelPosition = DataMarkerLabelPosition.Center;
            
                // Subscribes the handler on every call to this method.
                groupSeries.DataMarkerLabelCreated += UsageViewDataTemplate_DataMarkerLabelCreated;
            }

            // Copies the flattened source usages, including supplied gap fills but not the
            // synthesized zero placeholders.
            foreach (var usage in allUsages)
            {
                usageList.Add(usage);
            }
            
            // The projections tab appears only for the newest view, an additive usage type, and a
            // positive average highlight. In that case three headers are shown and LoadProjections
            // runs; otherwise two headers are shown and the first tab is hidden.
            if (usageView.IsNewest && usageView.UsageType.IsAdditive() && usageView.AverageHighlight.Value > 0)
            {
                this.TabView.VisibleHeaderCount = 3;
                this.TabView.Items[0].IsVisible = true;
                LoadProjections(usageView);
            }
            else
            {
                this.TabView.VisibleHeaderCount = 2;
                this.TabView.Items[0].IsVisible = false;
            }
        }
    }
}

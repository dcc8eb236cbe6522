/*
 * Builds three Xamarin.Forms DataTemplates for this partial view: a small coloured badge with a
 * maximum net usage value, a card with a read date, per-meter rows and a net usage line, and a
 * tap-prompt card for a selected weather measure. Each method only returns a template. The lambda
 * inside runs each time the template is instantiated, so the shared members it reads
 * (groupMaxItem, usageView, DateFormat, valueFormat) are read at that moment, not when the method
 * is called. Most text comes from bindings resolved against the created view's BindingContext,
 * using the property names supplied through nameof.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Usage;
using Mobile.ViewModels.Items;
using Syncfusion.SfDataGrid.XForms;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.Views.DataTemplates
{
    public partial class UsageViewDataTemplate : ContentView
    {
        /// <summary>
        /// Returns a template for a compact badge. It shows groupMaxItem's net usage value as a
        /// fixed string rather than a binding, so later changes to that value reach only views
        /// created after the change.
        /// </summary>
        DataTemplate GetMaxUsageContentArea()
        {
            return new DataTemplate(() =>
            {
                // Any exception during construction is caught, and its message is shown as a Label
                // in place of the badge.
                try
                {
                    var usageContentArea = new ContentView()
                    {
                        Margin = new Thickness(0),
                        Padding = Device.RuntimePlatform == Device.Android ? new Thickness(5, 2, 5, 4) : new Thickness(5, 2, 5, 2)
                    };


                    // The light and dark colours are the same resource, so the badge background
                    // stays the same in both app themes.
                    usageContentArea.SetAppThemeColor(
                    VisualElement.BackgroundColorProperty,
                    Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor")),
                    Color.FromHex(ResourceHelper.GetResource<string>("UtilityPrimaryColor")));

                    var contentLabel = new Label
                    {
                        Style = (Style)Application.Current.Resources["LabelStyle"],
                        FontSize = 12,
                        TextColor = Color.White,
                        HorizontalTextAlignment = TextAlignment.Center,

                    };

                    // A null value gives empty text. For Cost the value becomes currency with two
                    // decimals, e.g. 1234.5 gives "$1,234.50". Otherwise "#,###.##" is used,
                    // giving "1,234.5" for 1234.5, and an empty string for 0 because the pattern
                    // has no required digits.
                    contentLabel.Text = groupMaxItem.NetUsageValue?.ToString(usageView.UsageType == UsageType.Cost ? "$#,##0.00" : "#,###.##") ?? "";
                    usageContentArea.Content = contentLabel;
                    return usageContentArea;

                }
                catch(Exception ex)
                {
                    return new Label { Text = ex.Message };
                }
            });
        }

        /// <summary>
        /// Returns a template for the detail card. From top to bottom it shows the read date, one
        /// row for each item in OtherReadDateUsages, and a net usage row whose visibility is bound
        /// to NetUsageIsVisible.
        /// </summary>
        DataTemplate GetMinUsageContentArea()
        {
            return new DataTemplate(() =>
            {
                // Construction failures are returned as a Label with the exception message instead
                // of the card.
                try
                {
                    var screenWidth = DeviceDisplay.MainDisplayInfo.Width;
                    var density = DeviceDisplay.MainDisplayInfo.Density;
                    var screenWidthInDeviceIndependentUnits = screenWidth / density;
                    var defaultPage = Device.RuntimePlatform == Device.Android ? 50 : 60;
                    // Converts the pixel width to device-independent units, then subtracts 50, a
                    // platform margin (50 on Android, 60 elsewhere), and 50 again. For example,
                    // 1080 px at density 2.625 gives about 411.4 units. On Android this leaves
                    // about 261.4.
                    var htmlLabelWidth = screenWidthInDeviceIndependentUnits - 50 - defaultPage - 50;

                    var mainView = new StackLayout()
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        WidthRequest = htmlLabelWidth,
                        Margin = new Thickness(0),
                        Padding = new Thickness(0),
                        Spacing = 0
                    };

                    // The outer layout carries the border colour. The inner contentArea's margin
                    // lets that colour show around it as an outline.
                    mainView.SetAppThemeColor(
                        VisualElement.BackgroundColorProperty,
                        (Color)Application.Current.Resources["LightPrimaryBorderColor"],
                        (Color)Application.Current.Resources["DarkPrimaryBorderColor"]);

                    var contentArea = new StackLayout()
                    {
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        Orientation = StackOrientation.Vertical,
                        Margin = Device.RuntimePlatform == Device.Android ? new Thickness(1, 1, 2, 2) : new Thickness(1, 1, 1, 1),
                        Padding = new Thickness(5),
                        Spacing = 0
                    };

                    contentArea.SetAppThemeColor(
                        VisualElement.BackgroundColorProperty,
                        (Color)Application.Current.Resources["LightPrimaryBackgroundColor"],
                        (Color)Application.Current.Resources["DarkPrimaryBackgroundColor"]);

                    var readDateLabel = new Label
                    {
                        Style = (Style)Application.Current.Resources["LabelStyle"],
                        FontSize = 14,
                        TextColor = Color.FromHex(ResourceHelper.GetResource<string>("UtilityTextHighlightsColor")),
                        HorizontalTextAlignment = TextAlignment.Center
                    };

                    // DateFormat is passed as the binding's StringFormat, so it must be a pattern
                    // that string.Format accepts with the bound ReadDate as its argument.
                    readDateLabel.SetBinding(Label.TextProperty, nameof(UsageView.ReadDate), BindingMode.Default, null, DateFormat);

                    contentArea.Children.Add(readDateLabel);

                    // Row template for each item in the bindable stack. The three columns (Auto,
                    // Star, Auto) hold a colour box, the meter number and the value. Only the
                    // middle column stretches, so long meter numbers wrap there rather than
                    // pushing the value off the edge.
                    var otherReadDateTemplate = new DataTemplate(() =>
                    {
                        var itemStackHeader = new Grid()
                        {
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            ColumnSpacing = 5,
                            RowSpacing = 0
                        };

                        itemStackHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                        itemStackHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                        itemStackHeader.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });


                        var colorBox = new BoxView()
                        {
                            Margin = 1,
                            HeightRequest = 8,
                            WidthRequest = 8
                        };
                        // The box colour comes from each row's MeterColor binding. Its 8x8 size
                        // keeps it a small marker beside the meter number.
                        colorBox.SetBinding(BoxView.ColorProperty, nameof(StackUsageGroup.MeterColor));
                        itemStackHeader.Children.Add(colorBox, 0, 0);

                        var meterNumberLabel = new Label
                        {
                            Style = (Style)Application.Current.Resources["LabelStyle"],
                            HorizontalTextAlignment = TextAlignment.Start,
                            VerticalOptions = LayoutOptions.Center,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            LineBreakMode = LineBreakMode.WordWrap,
                            FontSize = 10
                        };
                        meterNumberLabel.SetBinding(Label.TextProperty, nameof(StackUsageGroup.MeterNumber));

                        itemStackHeader.Children.Add(meterNumberLabel, 1, 0);

                        var stackGroupInformationArea = new Span
                        {
                            Style = (Style)Application.Current.Resources["LabelStyle"],
                            FontSize = 10,
                            FontAttributes = FontAttributes.Bold,

                        };
                        // Each row's ReadValue is formatted with valueFormat, the same format used
                        // for the net usage value further down.
                        stackGroupInformationArea.SetBinding(Span.TextProperty, nameof(StackUsageGroup.ReadValue), BindingMode.Default, null, valueFormat);

                        var infoFormattedString = new FormattedString();

                        infoFormattedString.Spans.Add(stackGroupInformationArea);

                        // usageView.UsageType is read each time a row is built. For Cost the row
                        // shows only the value span. For any other usage type, the service type's
                        // abbreviation for that usage type is appended as a second bold span.
                        if (usageView.UsageType != UsageType.Cost)
                        {
                            infoFormattedString.Spans.Add(new Span
                            {
                                Style = (Style)Application.Current.Resources["LabelStyle"],
                                FontSize = 10,
                                Text = $"{usageView.ServiceType.GetAbbreviation(usageView.UsageType)}",
                                FontAttributes = FontAttributes.Bold,
                            });
                        }

                        var grandMeterInformationLabel = new Label()
                        {
                            VerticalOptions = LayoutOptions.Start,
                            HorizontalTextAlignment = TextAlignment.End,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            Margin = new Thickness(0, 0, 0, 0),
                            FontSize = 10
                        };

                        // The value and the optional abbreviation are placed in one Label as
                        // separate spans, so they share one line and one alignment.
                        grandMeterInformationLabel.FormattedText = infoFormattedString;

                        itemStackHeader.Children.Add(grandMeterInformationLabel, 2, 0);

                        return itemStackHeader;
                    });

                    var otherReadDateStack = new StackLayout()
                    {
                        Margin = new Thickness(0, 5, 0, 0),
                        Spacing = 0
                    };

                    // The item template must be set on the stack. Setting ItemsSource then creates
                    // one row for each element of OtherReadDateUsages. An empty or null source
                    // leaves the stack with no rows.
                    BindableLayout.SetItemTemplate(otherReadDateStack, otherReadDateTemplate);

                    otherReadDateStack.SetBinding(BindableLayout.ItemsSourceProperty, nameof(UsageView.OtherReadDateUsages));

                    contentArea.Children.Add(otherReadDateStack);


                    var grandMeterInformation = new Grid()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Margin = new Thickness(0, 5, 0, 0),
                        ColumnSpacing = 5,
                        RowSpacing = 0
                    };
                    // When NetUsageIsVisible is false the whole net usage row is hidden. The
                    // per-meter rows above stay visible.
                    grandMeterInformation.SetBinding(VisualElement.IsVisibleProperty, nameof(UsageView.NetUsageIsVisible));
                    // A Star column for the "Net Usage" caption and an Auto column for the value.
                    // Both are right-aligned, so the value sits at the right edge with the caption
                    // just before it.
                    grandMeterInformation.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                    grandMeterInformation.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                    var grandMeterInformationColumnOne = new Label()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        HorizontalTextAlignment = TextAlignment.End,
                        Style = (Style)Application.Current.Resources["LabelStyle"],
                        FontSize = 10,
                        Text = "Net Usage"
                    };

                    grandMeterInformation.Children.Add(grandMeterInformationColumnOne, 0, 0);


                    var netInformationStackInformationArea = new Span
                    {
                        Style = (Style)Application.Current.Resources["LabelStyle"],
                        FontSize = 10,
                        FontAttributes = FontAttributes.Bold,
                    };
                    netInformationStackInformationArea.SetBinding(Span.TextProperty, nameof(UsageView.NetUsageValue), BindingMode.Default, null, valueFormat);

                    var netFormattedString = new FormattedString();

                    netFormattedString.Spans.Add(netInformationStackInformationArea);

                    // Same rule as in the per-meter rows: the unit abbreviation is appended only
                    // when the usage type is not Cost.
                    if (usageView.UsageType != UsageType.Cost)
                    {
                        netFormattedString.Spans.Add(new Span
                        {
                            Style = (Style)Application.Current.Resources["LabelStyle"],
                            FontSize = 10,
                            Text = $"{usageView.ServiceType.GetAbbreviation(usageView.UsageType)}",
                            FontAttributes = FontAttributes.Bold,
                        });
                    }

                    var netInformationStackInformationAreaLabel = new Label()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        HorizontalTextAlignment = TextAlignment.End,
                        Margin = new Thickness(10, 0, 0, 0),
                    };

                    netInformationStackInformationAreaLabel.FormattedText = netFormattedString;

                    grandMeterInformation.Children.Add(netInformationStackInformationAreaLabel, 1, 0);

                    contentArea.Children.Add(grandMeterInformation);

                    mainView.Children.Add(contentArea);

                    return mainView;
                }
                catch(Exception ex)
                {
                    return new Label { Text = ex.Message };
                }
            });
        }

        /// <summary>
        /// Returns a template for a weather measure tap prompt. selectedItem and dateFormat are
        /// captured from this call, so every view made from the returned template uses the same
        /// binding path, format and descriptor text. Unlike the other two templates, it has no
        /// try/catch, so construction errors are not turned into a Label.
        /// </summary>
        DataTemplate GetWeatherMeasureTapPromptTemplate(WeatherMeasureItemViewModel selectedItem, string dateFormat)
        {
            return new DataTemplate(() =>
            {
                var mainView = new StackLayout()
                {
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    Spacing = 0
                };

                mainView.SetAppThemeColor(
                    VisualElement.BackgroundColorProperty,
                    (Color)Application.Current.Resources["LightPrimaryBorderColor"],
                    (Color)Application.Current.Resources["DarkPrimaryBorderColor"]);

                var contentArea = new StackLayout()
                {
                    Orientation = StackOrientation.Vertical,
                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                    Margin = Device.RuntimePlatform == Device.Android ? new Thickness(1, 1, 2, 2) : new Thickness(1, 1, 1, 1),
                    Padding = new Thickness(5),
                    Spacing = 0
                };

                contentArea.SetAppThemeColor(
                    VisualElement.BackgroundColorProperty,
                    (Color)Application.Current.Resources["LightPrimaryBackgroundColor"],
                    (Color)Application.Current.Resources["DarkPrimaryBackgroundColor"]);

                var promptLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center
                };

                var promptFormattedString = new FormattedString();

                var promptSpan = new Span
                {
                    FontSize = 20,
                    TextColor = Color.FromHex(ResourceHelper.GetResource<string>("UtilityTextHighlightsColor"))
                };
                // The binding path and format come from selectedItem. Which BindingContext
                // property is shown, and how it is formatted, is therefore decided by the selected
                // item rather than fixed here.
                promptSpan.SetBinding(Span.TextProperty, selectedItem.TapPromptBindingPath, BindingMode.Default, null, selectedItem.TapPromptBindingFormat);

                promptFormattedString.Spans.Add(promptSpan);
                promptLabel.FormattedText = promptFormattedString;

                contentArea.Children.Add(promptLabel);

                var descriptorLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = 12,
                    Style = (Style)Application.Current.Resources["LabelStyle"]
                };
                // The descriptor is fixed text taken from selectedItem when the view is built. It
                // is not bound, so it does not follow later changes to the item.
                descriptorLabel.Text = selectedItem.TapPromptDescriptorText;

                contentArea.Children.Add(descriptorLabel);

                var readDateLabel = new Label
                {
                    HorizontalTextAlignment = TextAlignment.Center,
                    FontSize = 12,
                    Style = (Style)Application.Current.Resources["LabelStyle"]
                };
                // The read date is bound with the dateFormat parameter rather than the class's
                // DateFormat member used in the usage card.
                readDateLabel.SetBinding(Label.TextProperty, nameof(UsageView.ReadDate), BindingMode.Default, null, dateFormat);

                contentArea.Children.Add(readDateLabel);

                mainView.Children.Add(contentArea);

                return mainView;
            });
        }
    }

}

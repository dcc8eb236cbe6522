/*
 * Builds the usage view in code: a bottom sheet whose main page is a pull-to-refresh date chart
 * and whose drawer holds highlight figures plus three tabs (projection chart, trend chart, data
 * grid). The refresh state and command bind to the nearest ancestor UsagePageViewModel binding
 * context, and the other bindings use paths on this view's own context. Small static helpers set a
 * binding, theme color, dynamic resource or grid cell and return the same object, so they nest
 * inside the object initializers.
 */
using System.Collections.Generic;
using ELLEDEX.Globalization.Resources;
using Mobile.ViewModels;
using Mobile.Views.Controls;
using Syncfusion.SfChart.XForms;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.XForms.TabView;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Mobile.Views.DataTemplates
{
    public partial class UsageViewDataTemplate : ContentView
    {
        #region UsageViewDataTemplate

        private UsageViewDataTemplate UsageViewDataTemplateData;
        private BottomSheet bottomsheet;
        private SfChart usageChart;
        private ChartTooltipBehavior usageChartTooltipBehavior;
        private StackLayout highlightDrawer;
        private Grid grdHighLights;
        private SfTabView TabView;
        private SfChart ProjectionChart;
        private SfChart TrendChart;
        private SfDataGrid dgUsageDetails;

        /// <summary>
        /// The shown period's reads of all meters, for the data tab.
        /// </summary>
        private readonly List<ELLEDEX.Shared.DataModel.Models.Usage.Usage> usageList;

        /// <summary>
        /// Each control field is assigned inline as its control is created; nothing here fills the
        /// charts or grid with data.
        /// </summary>
        private void InitializeComponent()
        {
            UsageViewDataTemplateData = this;
            this.Content = bottomsheet = ThemeColor(new BottomSheet()
            {
                PercentageHeightMainPage = 0.8,
                MaxPercentageBottomSheetSwipe = 0.05,
                CornerRadiusBottomSheet = 20,
                MinPercentageBottomSheetSwipe = 1,
                IsBottomButtonEnable = false,
                Padding = new Thickness(3, 0, 3, 0),
                ContentMainPage = Bind(Bind(Bind(
                    new RefreshView
                    {
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Content = new ScrollView
                        {
                            VerticalOptions = LayoutOptions.FillAndExpand,
                            HorizontalOptions = LayoutOptions.FillAndExpand,
                            Content = usageChart = new SfChart
                            {
                                BackgroundColor = Color.Transparent,
                                PrimaryAxis = Bind(Bind(
                                    new DateTimeCategoryAxis
                                    {
                                        EdgeLabelsDrawingMode = EdgeLabelsDrawingMode.Shift,
                                        IsVisible = true,
                                        ShowMajorGridLines = false,
                                        LabelStyle = Bind(new ChartAxisLabelStyle(), ChartLabelStyle.LabelFormatProperty, "ChartLabelFormat"),
                                        AxisLineStyle = new ChartLineStyle { StrokeWidth = 0 }
                                    },
                                    DateTimeCategoryAxis.IntervalProperty, "ChartAxisInterval"),
                                    DateTimeCategoryAxis.IntervalTypeProperty, "IntervalType"),
                                SecondaryAxis = new NumericalAxis
                                {
                                    RangePadding = NumericalPadding.None,
                                    IsVisible = true,
                                    ShowMajorGridLines = false,
                                    ShowMinorGridLines = false,
                                    MaximumLabels = Device.RuntimePlatform == Device.iOS ? 3
                                        : Device.RuntimePlatform == Device.Android ? 2
                                        : 0,
                                    AxisLineStyle = new ChartLineStyle { StrokeWidth = 0 },
                                },
                                ChartBehaviors =
                                {
                                    (usageChartTooltipBehavior = new ChartTooltipBehavior
                                    {
                                        Duration = 600,
                                        Margin = new Thickness(0),
                                        BorderWidth = 0,
                                    })
                                }
                            }
                        }
                    },
                    VisualElement.IsEnabledProperty, AncestorBinding("RefreshViewIsEnabled")),
                    RefreshView.IsRefreshingProperty, AncestorBinding("RefreshViewIsRefreshing")),
                    RefreshView.CommandProperty, AncestorBinding("RefreshViewCommand")),
                ContentBottomSheet = highlightDrawer = new StackLayout
                {
                    Padding = new Thickness(0),
                    Spacing = 0,
                    Children =
                    {
                        (grdHighLights = new Grid
                        {
                            Padding = new Thickness(15, 0, 15, 0),
                            RowSpacing = 0,
                            RowDefinitions =
                            {
                                new RowDefinition { Height = GridLength.Auto },
                                new RowDefinition { Height = new GridLength(50) },
                                new RowDefinition { Height = GridLength.Star }
                            },
                            ColumnDefinitions =
                            {
                                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                            },
                            Children =
                            {
                                Cell(new StackLayout
                                {
                                    Children =
                                    {
                                        Bind(new Label
                                        {
                                            TextColor = Color.Gray,
                                            FontSize = 16
                                        }, Label.TextProperty, "Label")
                                    },
                                    Padding = new Thickness(1),
                                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                                    VerticalOptions = LayoutOptions.CenterAndExpand
                                }, 0, 0, 3),
                                Cell(Bind(new StackLayout
                                {
                                    Spacing = 0,
                                    Padding = new Thickness(0, 0, 0, 0),
                                    VerticalOptions = LayoutOptions.StartAndExpand,
                                    HorizontalOptions = LayoutOptions.StartAndExpand,
                                    Children =
                                    {
                                        Bind(new Forms9Patch.Label
                                        {
                                            VerticalOptions = LayoutOptions.CenterAndExpand,
                                            HorizontalOptions = LayoutOptions.CenterAndExpand,
                                            Lines = 1,
                                            AutoFit = Forms9Patch.AutoFit.Width,
                                            FontSize = FindResource<double>("ExtraLargeSize"),
                                            LineBreakMode = LineBreakMode.NoWrap
                                        }, Forms9Patch.Label.HtmlTextProperty, "AverageHighlight.HtmlValueWithUnit"),
                                        Bind(new Label
                                        {
                                            LineBreakMode = LineBreakMode.WordWrap,
                                            HorizontalOptions = LayoutOptions.CenterAndExpand,
                                            HorizontalTextAlignment = TextAlignment.Center,
                                            FontSize = FindResource<double>("ExtraSmallSize"),
                                            Style = LabelStyleForPlatform()
                                        }, Label.TextProperty, "AverageHighlight.Label")
                                    },
                                }, VisualElement.IsVisibleProperty, "AverageHighlight.IsVisible"), 1, 0),
                                Cell(Bind(new StackLayout
                                {
                                    Padding = new Thickness(0),
                                    Children =
                                    {
                                        Bind(new Forms9Patch.Label
                                        {
                                            VerticalOptions = LayoutOptions.StartAndExpand,
                                            Lines = 1,
                                            AutoFit = Forms9Patch.AutoFit.Width,
                                            FontSize = 48,
                                            LineBreakMode = LineBreakMode.NoWrap
                                        }, Forms9Patch.Label.HtmlTextProperty, "TotalHighlight.HtmlValueWithUnit")
                                    },
                                    VerticalOptions = LayoutOptions.StartAndExpand,
                                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                                }, VisualElement.IsVisibleProperty, "TotalHighlight.IsVisible"), 1, 1),
                                Cell(Bind(new StackLayout
                                {
                                    Spacing = 0,
                                    Padding = new Thickness(0, 0, 0, 0),
                                    Children =
                                    {
                                        new StackLayout
                                        {
                                            Spacing = 0,
                                            Orientation = StackOrientation.Horizontal,
                                            HorizontalOptions = LayoutOptions.Center,
                                            Children =
                                            {
                                                Bind(Bind(new Label
                                                {
                                                    VerticalTextAlignment = TextAlignment.Center,
                                                    HorizontalTextAlignment = TextAlignment.Center,
                                                    FontSize = FindResource<double>("MediumSize"),
                                                    Style = FindResource<Style>("FontAwesomeIconSolid"),
                                                    Padding = new Thickness(0, 0, 2, 0),
                                                    HorizontalOptions = LayoutOptions.End,
                                                    VerticalOptions = LayoutOptions.CenterAndExpand
                                                }, Label.TextColorProperty, "TrendingHighlight.IconColor"),
                                                Label.TextProperty, "TrendingHighlight.Icon"),
                                                Bind(new Forms9Patch.Label
                                                {
                                                    VerticalOptions = LayoutOptions.CenterAndExpand,
                                                    HorizontalOptions = LayoutOptions.CenterAndExpand,
                                                    Lines = 1,
                                                    AutoFit = Forms9Patch.AutoFit.Width,
                                                    FontSize = FindResource<double>("ExtraLargeSize"),
                                                    LineBreakMode = LineBreakMode.NoWrap
                                                }, Forms9Patch.Label.HtmlTextProperty, "TrendingHighlight.HtmlValue")
                                            }
                                        },
                                        Bind(new Label
                                        {
                                            LineBreakMode = LineBreakMode.WordWrap,
                                            HorizontalOptions = LayoutOptions.CenterAndExpand,
                                            HorizontalTextAlignment = TextAlignment.Center,
                                            FontSize = FindResource<double>("ExtraSmallSize"),
                                            Style = LabelStyleForPlatform()
                                        }, Label.TextProperty, "TrendingHighlight.Label"),
                                    },
                                }, VisualElement.IsVisibleProperty, "TrendingHighlight.IsVisible"), 1, 2),
                                Cell(new StackLayout
                                {
                                    Padding = new Thickness(0),
                                    VerticalOptions = LayoutOptions.FillAndExpand,
                                    HorizontalOptions = LayoutOptions.FillAndExpand,
                                    Children =
                                    {
                                        (TabView = new SfTabView
                                        {
                                            VerticalOptions = LayoutOptions.FillAndExpand,
                                            HorizontalOptions = LayoutOptions.FillAndExpand,
                                            VisibleHeaderCount = 3,
                                            HeightRequest = 300,
                                            Items =
                                            {
                                                ThemeColor(new SfTabItem
                                                {
                                                    Title = Resource.Mobile_UsageViewDataTemplate_Projected,
                                                    Content = new StackLayout
                                                    {
                                                        Children =
                                                        {
                                                            (ProjectionChart = new SfChart
                                                            {
                                                                BackgroundColor = Color.Transparent,
                                                                HeightRequest = 160,
                                                                Title = ThemeColor(new ChartTitle
                                                                {
                                                                    BackgroundColor = Color.Transparent,
                                                                    FontSize = 14,
                                                                    BorderWidth = 0,
                                                                    BorderColor = Color.Transparent
                                                                }, ChartTitle.TextColorProperty, "LightPrimaryTextColor", "DarkPrimaryTextColor"),
                                                                PrimaryAxis = new CategoryAxis
                                                                {
                                                                    ShowMajorGridLines = false,
                                                                    LabelStyle = new ChartAxisLabelStyle
                                                                    {
                                                                        FontSize = 14,
                                                                    },
                                                                    AxisLineStyle = new ChartLineStyle
                                                                    {
                                                                        StrokeColor = Color.Transparent
                                                                    },
                                                                    MajorTickStyle = DynamicColor(new ChartAxisTickStyle(), ChartAxisTickStyle.StrokeColorProperty, "UtilityPrimaryColor")
                                                                },
                                                                SecondaryAxis = new NumericalAxis
                                                                {
                                                                    ShowMajorGridLines = false,
                                                                    ShowMinorGridLines = false,
                                                                    IsVisible = false,
                                                                    AxisLineStyle = new ChartLineStyle
                                                                    {
                                                                        StrokeColor = Color.Transparent
                                                                    },
                                                                    MajorTickStyle = new ChartAxisTickStyle
                                                                    {
                                                                        StrokeColor = Color.Transparent
                                                                    },
                                                                },
                                                                Series =
                                                                {
                                                                    new BarSeries
                                                                    {
                                                                        DataMarker = new ChartDataMarker
                                                                        {
                                                                            ShowLabel = true,
                                                                            ShowMarker = false,
                                                                            LabelContent = LabelContent.YValue,
                                                                            LabelStyle = new DataMarkerLabelStyle
                                                                            {
                                                                                TextColor = Color.White,
                                                                                BackgroundColor = Color.Transparent,
                                                                                LabelPosition = DataMarkerLabelPosition.Inner,
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            })
                                                        }
                                                    }
                                                }, SfTabItem.TitleFontColorProperty, "LightPrimaryTextColor", "DarkPrimaryTextColor"),
                                                ThemeColor(new SfTabItem
                                                {
                                                    Title = Resource.Mobile_UsageViewDataTemplate_Trends,
                                                    Content = new StackLayout
                                                    {
                                                        Children =
                                                        {
                                                            (TrendChart = new SfChart
                                                            {
                                                                BackgroundColor = Color.Transparent,
                                                                HeightRequest = 160,
                                                                Title = ThemeColor(new ChartTitle
                                                                {
                                                                    BackgroundColor = Color.Transparent,
                                                                    FontSize = 14,
                                                                    BorderWidth = 0,
                                                                    BorderColor = Color.Transparent
                                                                }, ChartTitle.TextColorProperty, "LightPrimaryTextColor", "DarkPrimaryTextColor"),
                                                                PrimaryAxis = new CategoryAxis
                                                                {
                                                                    ShowMajorGridLines = false,
                                                                    LabelStyle = new ChartAxisLabelStyle
                                                                    {
                                                                        FontSize = 14,
                                                                    },
                                                                    AxisLineStyle = new ChartLineStyle
                                                                    {
                                                                        StrokeColor = Color.Transparent
                                                                    },
                                                                    MajorTickStyle = DynamicColor(new ChartAxisTickStyle(), ChartAxisTickStyle.StrokeColorProperty, "UtilityPrimaryColor")
                                                                },
                                                                SecondaryAxis = new NumericalAxis
                                                                {
                                                                    ShowMajorGridLines = false,
                                                                    ShowMinorGridLines = false,
                                                                    IsVisible = false,
                                                                    AxisLineStyle = new ChartLineStyle
                                                                    {
                                                                        StrokeColor = Color.Transparent
                                                                    },
                                                                    MajorTickStyle = new ChartAxisTickStyle
                                                                    {
                                                                        StrokeColor = Color.Transparent
                                                                    },
                                                                },
                                                                Series =
                                                                {
                                                                    new BarSeries
                                                                    {
                                                                        DataMarker = new ChartDataMarker
                                                                        {
                                                                            ShowLabel = true,
                                                                            ShowMarker = false,
                                                                            LabelContent = LabelContent.YValue,
                                                                            LabelStyle = new DataMarkerLabelStyle
                                                                            {
                                                                                TextColor = Color.White,
                                                                                BackgroundColor = Color.Transparent,
                                                                                LabelPosition = DataMarkerLabelPosition.Inner,
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            })
                                                        }
                                                    }
                                                }, SfTabItem.TitleFontColorProperty, "LightPrimaryTextColor", "DarkPrimaryTextColor"),
                                                ThemeColor(new SfTabItem
                                                {
                                                    Title = Resource.Mobile_UsageViewDataTemplate_Data,
                                                    Content = new StackLayout
                                                    {
                                                        VerticalOptions = LayoutOptions.FillAndExpand,
                                                        HorizontalOptions = LayoutOptions.FillAndExpand,
                                                        Children =
                                                        {
                                                            (dgUsageDetails = ThemeColor(new SfDataGrid
                                                            {
                                                                AutoGenerateColumns = false,
                                                                HorizontalOptions = LayoutOptions.FillAndExpand,
                                                                VerticalOptions = LayoutOptions.FillAndExpand,
                                                                ColumnSizer = Syncfusion.SfDataGrid.XForms.ColumnSizer.LastColumnFill,
                                                                AllowSorting = true
                                                            }, VisualElement.BackgroundColorProperty, "LightPrimaryBackgroundColor", "DarkPrimaryBackgroundColor"))
                                                        }
                                                    }
                                                }, SfTabItem.TitleFontColorProperty, "LightPrimaryTextColor", "DarkPrimaryTextColor"),
                                            }
                                        })
                                    }
                                }, 2, 0, 3)
                            }
                        })
                    }
                }
            }, BottomSheet.BackgroundBottomSheetColorProperty, "LightPrimaryBackgroundColor", "DarkPrimaryBackgroundColor");
        }

        /// <summary>
        /// Returns default(T) (0 for a size, null for a Style) when there is no current
        /// application, the key is absent or the value is another type, rather than throwing.
        /// </summary>
        private static T FindResource<T>(string key)
        {
            if (Application.Current != null
                && Application.Current.Resources.TryGetValue(key, out var value)
                && value is T typed)
            {
                return typed;
            }

            return default(T);
        }

        private static Style LabelStyleForPlatform()
        {
            // On platforms other than iOS and Android no style is applied.
            return Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android
                ? FindResource<Style>("LabelStyle")
                : null;
        }

        private static Binding AncestorBinding(string path)
        {
            return new Binding(path, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(UsagePageViewModel)));
        }

        private static T Bind<T>(T target, BindableProperty property, string path) where T : BindableObject
        {
            target.SetBinding(property, path);
            return target;
        }

        private static T Bind<T>(T target, BindableProperty property, BindingBase binding) where T : BindableObject
        {
            target.SetBinding(property, binding);
            return target;
        }

        private static T ThemeColor<T>(T target, BindableProperty property, string lightKey, string darkKey) where T : BindableObject
        {
            // Both colors are looked up once here, so later changes to those resources don't reach
            // the target.
            target.SetAppThemeColor(property, FindResource<Color>(lightKey), FindResource<Color>(darkKey));
            return target;
        }

        /// <summary>
        /// Unlike ThemeColor, this keeps following the key, so replacing the resource later updates
        /// the target.
        /// </summary>
        private static T DynamicColor<T>(T target, BindableProperty property, string key) where T : BindableObject
        {
            ((IDynamicResourceHandler)target).SetDynamicResource(property, key);
            return target;
        }

        private static T Cell<T>(T view, int row, int column, int columnSpan = 1) where T : BindableObject
        {
            Grid.SetRow(view, row);
            Grid.SetColumn(view, column);
            // A span is set only above 1; the title cell, for example, uses Cell(..., 0, 0, 3) to
            // cover all three columns.
            if (columnSpan > 1)
            {
                Grid.SetColumnSpan(view, columnSpan);
            }
            return view;
        }
        #endregion
    }
}

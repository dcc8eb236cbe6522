/*
 * Builds, in code, the per-year list item for the program history page. The item is a four-row
 * grid: a title row with the year and total savings, a row of column headers, a stack of period
 * entries and a thin divider. Every label's text and visibility are bound by path to properties of
 * ProgramHistoryYearItemViewModel, so the item's binding context decides what shows. Each period
 * entry is built by PeriodItemTemplate, and shared helpers create labels whose font size and
 * platform style come from the application's resources.
 */
namespace Mobile.Views
{
    using Mobile.Services;
    using Mobile.ViewModels;
    using Mobile.ViewModels.Items;
    using Models.DTO.Messages.Response;
    using Syncfusion.ListView.XForms;
    using Syncfusion.ListView.XForms.Control.Helpers;
    using Xamarin.Forms;
    using Xamarin.Forms.PlatformConfiguration;
    using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgramHistoryPage : ContentPage
    {
        /// <summary>
        /// Being readonly, this can only be assigned in a constructor or a field initializer.
        /// </summary>
        private readonly ProgramHistoryViewModel viewModel;

        /// <summary>
        /// InitializeComponent loads the page's XAML-declared content; with XamlCompilation set to
        /// Compile, that XAML is compiled at build time instead of being parsed at run time.
        /// </summary>
        public ProgramHistoryPage()
        {
            this.InitializeComponent();
        }

        private void OnListViewScrolling(object sender, ScrollingEventArgs e)
        {
        }

        private sealed partial class YearItemTemplate
        {
            /// <summary>
            /// Returns a new view tree on every call, which is what a DataTemplate creator delegate
            /// needs; PeriodItemTemplate's method is handed over the same way below.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var yearGrid = new Grid
                {
                    Margin = new Thickness(0, 15, 0, 10),
                    Padding = new Thickness(0),
                    RowSpacing = 0
                };
                // One auto-height row per section (title, headers, periods, divider), so each row
                // is only as tall as its content and the item grows with its number of periods.
                yearGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                yearGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                yearGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                yearGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                yearGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                // Year title with total savings
                var titleGrid = new Grid
                {
                    Margin = new Thickness(0, 0, 0, 15),
                    Padding = new Thickness(0),
                    RowSpacing = 0,
                    ColumnSpacing = 0
                };
                // The title grid goes in row 0. Its middle star column takes the leftover width,
                // keeping the year at the left and pushing the savings caption and value to the
                // right edge.
                Grid.SetRow(titleGrid, 0);
                titleGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                titleGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                // YearDisplay is bound with no visibility path, so the year always shows with the
                // item, unlike the two savings labels beside it, which bind TotalSavingsIsVisible.
                var yearLabel = CreateLabel(
                    null,
                    nameof(ProgramHistoryYearItemViewModel.YearDisplay),
                    "MediumLargeSize",
                    null,
                    TextAlignment.Start);
                Grid.SetColumn(yearLabel, 0);
                // A dynamic resource rather than a one-time lookup, so the colour follows later
                // changes to the "UtilityPrimaryColor" resource.
                yearLabel.SetDynamicResource(Label.TextColorProperty, "UtilityPrimaryColor");
                titleGrid.Children.Add(yearLabel);

                var totalSavingsLabel = CreateLabel(
                    nameof(ProgramHistoryYearItemViewModel.TotalSavingsIsVisible),
                    nameof(ProgramHistoryYearItemViewModel.TotalSavingsLabel),
                    "ExtraSmallSize",
                    TextAlignment.End,
                    TextAlignment.End);
                Grid.SetColumn(totalSavingsLabel, 1);
                // The 5-unit right margin separates the caption from the value. With both labels
                // bottom-aligned, the 1-unit bottom margin raises the caption's bottom edge by one
                // unit.
                totalSavingsLabel.Margin = new Thickness(0, 0, 5, 1);
                totalSavingsLabel.SetDynamicResource(Label.TextColorProperty, "UtilityPrimaryColor");
                titleGrid.Children.Add(totalSavingsLabel);

                var totalSavingsValue = CreateLabel(
                    nameof(ProgramHistoryYearItemViewModel.TotalSavingsIsVisible),
                    nameof(ProgramHistoryYearItemViewModel.TotalSavingsDisplay),
                    "MediumSize",
                    TextAlignment.End,
                    TextAlignment.End);
                Grid.SetColumn(totalSavingsValue, 2);
                totalSavingsValue.SetDynamicResource(Label.TextColorProperty, "UtilityPrimaryColor");
                titleGrid.Children.Add(totalSavingsValue);

                yearGrid.Children.Add(titleGrid);

                // Column headers
                var headerGrid = new Grid
                {
                    Margin = new Thickness(0),
                    Padding = new Thickness(0),
                    RowSpacing = 0
                };
                Grid.SetRow(headerGrid, 1);
                headerGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Widths are bound at run time instead of being fixed. These paths are plain
                // strings, so a renamed property is not caught at compile time, unlike the nameof
                // paths elsewhere.
                var firstColumn = new ColumnDefinition();
                firstColumn.SetBinding(ColumnDefinition.WidthProperty, "FirstColumnWidth");
                headerGrid.ColumnDefinitions.Add(firstColumn);

                var secondColumn = new ColumnDefinition();
                secondColumn.SetBinding(ColumnDefinition.WidthProperty, "SecondColumnWidth");
                headerGrid.ColumnDefinitions.Add(secondColumn);

                var thirdColumn = new ColumnDefinition();
                thirdColumn.SetBinding(ColumnDefinition.WidthProperty, "ThirdColumnWidth");
                headerGrid.ColumnDefinitions.Add(thirdColumn);

                var dateTimeHeader = CreateLabel(
                    nameof(ProgramHistoryYearItemViewModel.DateTimeHeaderIsVisible),
                    nameof(ProgramHistoryYearItemViewModel.DateTimeHeaderDisplay),
                    "ExtraSmallSize",
                    TextAlignment.Start,
                    TextAlignment.End);
                Grid.SetColumn(dateTimeHeader, 0);
                headerGrid.Children.Add(dateTimeHeader);

                // The date header shares column 0 with the date-time header; their two visibility
                // bindings decide which appears, and both overlap if both are visible.
                var dateHeader = CreateLabel(
                    nameof(ProgramHistoryYearItemViewModel.DateHeaderIsVisible),
                    nameof(ProgramHistoryYearItemViewModel.DateHeaderDisplay),
                    "ExtraSmallSize",
                    TextAlignment.Start,
                    TextAlignment.End);
                Grid.SetColumn(dateHeader, 0);
                headerGrid.Children.Add(dateHeader);

                // The time header spans columns 1 and 2, the same cells the credit amount and kWh
                // savings headers use separately, so their text overlaps if they are visible
                // together.
                var timeHeader = CreateLabel(
                    nameof(ProgramHistoryYearItemViewModel.TimeHeaderIsVisible),
                    nameof(ProgramHistoryYearItemViewModel.TimeHeaderDisplay),
                    "ExtraSmallSize",
                    TextAlignment.End,
                    TextAlignment.End);
                Grid.SetColumn(timeHeader, 1);
                Grid.SetColumnSpan(timeHeader, 2);
                headerGrid.Children.Add(timeHeader);

                var creditAmountHeader = CreateLabel(
                    nameof(ProgramHistoryYearItemViewModel.CreditAmountHeaderIsVisible),
                    nameof(ProgramHistoryYearItemViewModel.CreditAmountHeaderDisplay),
                    "ExtraSmallSize",
                    TextAlignment.End,
                    TextAlignment.End);
                Grid.SetColumn(creditAmountHeader, 1);
                headerGrid.Children.Add(creditAmountHeader);

                var kwhSavingsHeader = CreateLabel(
                    nameof(ProgramHistoryYearItemViewModel.KwhSavingsHeaderIsVisible),
                    nameof(ProgramHistoryYearItemViewModel.KwhSavingsHeaderDisplay),
                    "ExtraSmallSize",
                    TextAlignment.End,
                    TextAlignment.End);
                Grid.SetColumn(kwhSavingsHeader, 2);
                headerGrid.Children.Add(kwhSavingsHeader);

                yearGrid.Children.Add(headerGrid);

                // Periods of the year
                var periodsLayout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Start,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Padding = new Thickness(0, 15, 0, 20),
                    Spacing = 5
                };
                Grid.SetRow(periodsLayout, 2);
                // BindableLayout adds one child per item in PeriodItemsSource, with no scrolling
                // or view recycling, so every period of the year is laid out at once.
                periodsLayout.SetBinding(
                    BindableLayout.ItemsSourceProperty,
                    nameof(ProgramHistoryYearItemViewModel.PeriodItemsSource));
                // A new PeriodItemTemplate instance backs the template, and its LoadDataTemplate
                // runs once per period item to build that item's view.
                BindableLayout.SetItemTemplate(
                    periodsLayout,
                    new DataTemplate(new PeriodItemTemplate().LoadDataTemplate));
                yearGrid.Children.Add(periodsLayout);

                // Divider
                var divider = new ContentView
                {
                    BackgroundColor = Color.LightGray,
                    Padding = new Thickness(0, 1, 0, 0)
                };
                Grid.SetRow(divider, 3);
                yearGrid.Children.Add(divider);

                return yearGrid;
            }

            /// <summary>
            /// Builds a bold, word-wrapping label whose text and optional visibility are bound by
            /// path to the current binding context. A null isVisiblePath leaves IsVisible at its
            /// default of true, and a null horizontalAlignment keeps the label's default horizontal
            /// alignment.
            /// </summary>
            private static Label CreateLabel(
                string isVisiblePath,
                string textPath,
                string fontSizeKey,
                TextAlignment? horizontalAlignment,
                TextAlignment verticalAlignment)
            {
                // FontSize is read from the resources and cast to double, so fontSizeKey must name
                // a resource holding a double, such as "MediumSize". A value set directly on the
                // label takes precedence over a FontSize setter in the assigned style.
                var label = new Label
                {
                    VerticalTextAlignment = verticalAlignment,
                    LineBreakMode = LineBreakMode.WordWrap,
                    FontAttributes = FontAttributes.Bold,
                    FontSize = (double)FindResource(fontSizeKey),
                    Style = PlatformLabelStyle()
                };

                if (horizontalAlignment.HasValue)
                {
                    label.HorizontalTextAlignment = horizontalAlignment.Value;
                }

                if (isVisiblePath != null)
                {
                    label.SetBinding(VisualElement.IsVisibleProperty, isVisiblePath);
                }

                label.SetBinding(Label.TextProperty, textPath);
                return label;
            }

            private static Style PlatformLabelStyle()
            {
                // The shared "LabelStyle" resource applies only on iOS and Android; on any other
                // platform Style is null and the label keeps just the properties set in
                // CreateLabel.
                return Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android
                    ? (Style)FindResource("LabelStyle")
                    : null;
            }

            private static object FindResource(string key)
            {
                // Looks only in Application.Current.Resources, not in the page's own resources, so
                // every key used here must be defined at application level, and
                // Application.Current must be set before a template is loaded.
                return Application.Current.Resources[key];
            }
        }
    }
}

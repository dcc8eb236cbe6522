/*
 * Rebuilds a grid of bars each time its UsageView property changes. The change callback clears the
 * grid, adds one star-width column per point, places a UsageSeriesPointBar in row 0 of each
 * column, and adds the view's label in row 2 across all columns.
 */
using Mobile.Models;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
     [DesignTimeVisible(true)]
     public partial class UsageSeriesView : ContentView
     {
         public UsageSeriesView()
         {
             InitializeComponent();
         }

        public static readonly BindableProperty UsageViewProperty =
              BindableProperty.Create(propertyName: "UsageView",
              returnType: typeof(UsageView),
              declaringType: typeof(UsageSeriesView),
              propertyChanged: OnUsageViewChanged,
              defaultValue: null,
              defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);

        public UsageView UsageView
        {
            get { return (UsageView)GetValue(UsageViewProperty); }
            set { SetValue(UsageViewProperty, value); }
        }

        /// <summary>
        /// Runs on every change of UsageView, including the first one set by a binding.
        /// </summary>
        static void OnUsageViewChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            // A direct cast gives null only for a null bindable; any other type would throw here.
            var control = (UsageSeriesView)bindable;
            
            if (control != null)
            {
                // If the new value is null, nothing is cleared, so the grid keeps its last layout.
                if (newvalue is UsageView newUsageView)
                {
                    var grid = control.UsageSeriesGrid;
                    // Clearing both columns and children first lets the loops below rebuild from
                    // scratch.
                    grid.ColumnDefinitions.Clear();
                    grid.Children.Clear();
                    // Each series adds its own bars to the same row 0 cells, so two series of 7
                    // points give 7 columns and 14 bars, two per column.
                    foreach (var series in newUsageView.UsageDictionary)
                    {
                        // Only reached when UsageDictionary has at least one series, so First()
                        // always has an item. Columns are defined once and shared by every series.
                        for (int column = 0; column < newUsageView.UsageDictionary.First().Value.Count; column++)
                        {
                            // Columns are created only on the first pass and reused by later
                            // series.
                            if (grid.ColumnDefinitions.Count <= column)
                                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

                            // Every point is built with the same fixed values instead of values
                            // taken from the series.
                            var usageSeriesPoint = new UsageSeriesPoint
                            {
                                Label = "",
                                DisplayLabel = false,
                                DisplayTitle = false,
                                DisplayScaledRather = true,
                                DisplayValue = false,
                                PercentOfMax = 0.8,
                                Value = 15

                            };

                            var pointBar = new UsageSeriesPointBar
                            {
                                UsageSeriesPoint = usageSeriesPoint
                            };
                            grid.Children.Add(pointBar, column, 0);

                            // A label in row 1 is added only when DisplayLabel is true, and the
                            // point above sets it to false.
                            if (usageSeriesPoint.DisplayLabel)
                            {
                                var lblDataType = new Label
                                {
                                    Text = usageSeriesPoint.Label,
                                    FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)),
                                    HorizontalOptions = LayoutOptions.Center,
                                    VerticalOptions = LayoutOptions.End
                                };

                                grid.Children.Add(lblDataType, column, 1);
                            }

                        }

                    }
                    var lblName = new Label
                    {
                        Text = newUsageView.Label,
                        HorizontalOptions = LayoutOptions.Center,
                        Margin = new Thickness(0, 0, 0, 6)
                    };
                    grid.Children.Add(lblName, 0, 2);
                    // Spans every column, for example 7 columns give a span of 7; with an empty
                    // dictionary there are no columns, so it falls back to a span of 1.
                    Grid.SetColumnSpan(lblName, grid.ColumnDefinitions.Count > 0 ? grid.ColumnDefinitions.Count : 1);

                }


            }
        }

    }
    }

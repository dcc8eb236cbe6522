/*
 * Builds in code the view for one line of the program history list: a grid with two auto-height
 * rows and three columns holding five small labels. Column widths, label text and label visibility
 * all come from bindings to the row's ProgramHistoryItemViewModel, so one template can show
 * different layouts per item. Several labels share cells, and the view model's visibility flags
 * decide which of them appears. The method reads Application.Current.Resources, so those resources
 * must be loaded before it is called.
 */
using System.Collections.Generic;
using Mobile.ViewModels.Items;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;
#pragma warning disable 618

namespace Mobile.Views
{   
    public partial class ProgramHistoryPage : ContentPage
    {
        /// <summary>
        /// Creates a new, unbound grid on each call; bindings use paths relative to the
        /// BindingContext that the hosting list assigns to each row, so nothing resolves until an
        /// item is attached.
        /// </summary>
        static View LoadProgramHistoryItemTemplate()
        {
            #region History line item layout
            var itemGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                RowSpacing = 0
            };

            // Row 0 holds the date and row 1 the time under it; the labels on the right span both
            // rows, so each row is only as tall as its content.
            itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            itemGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var firstColumn = new ColumnDefinition();
            // Width paths are plain strings, unlike the label bindings, which use nameof, so
            // renaming these view model properties compiles but leaves the columns unbound. The
            // bound values must be GridLength for the width to apply.
            firstColumn.SetBinding(ColumnDefinition.WidthProperty, "FirstColumnWidth");
            itemGrid.ColumnDefinitions.Add(firstColumn);

            var secondColumn = new ColumnDefinition();
            secondColumn.SetBinding(ColumnDefinition.WidthProperty, "SecondColumnWidth");
            itemGrid.ColumnDefinitions.Add(secondColumn);

            var thirdColumn = new ColumnDefinition();
            thirdColumn.SetBinding(ColumnDefinition.WidthProperty, "ThirdColumnWidth");
            itemGrid.ColumnDefinitions.Add(thirdColumn);


            var dateLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.NoWrap,
                FontSize = (double)Application.Current.Resources["SmallSize"],
                Style = (Style)new OnPlatform<Style>
                {
                    // Only iOS and Android have an entry, so on any other platform the OnPlatform
                    // conversion leaves the label without LabelStyle.
                    Platforms = { new On { Platform = new List<string> { Device.iOS, Device.Android }, Value = Application.Current.Resources["LabelStyle"] } }
                }
            };
            // Visibility is bound separately from text so the view model can hide the date without
            // clearing it.
            dateLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ProgramHistoryItemViewModel.DateDisplayIsVisible));
            dateLabel.SetBinding(Label.TextProperty, nameof(ProgramHistoryItemViewModel.DateDisplay));

            itemGrid.Children.Add(dateLabel, 0, 0);


            var timeUnderDateLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.NoWrap,
                FontSize = (double)Application.Current.Resources["SmallSize"],
                Style = (Style)new OnPlatform<Style>
                {
                    Platforms = { new On { Platform = new List<string> { Device.iOS, Device.Android }, Value = Application.Current.Resources["LabelStyle"] } }
                }
            };
            timeUnderDateLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ProgramHistoryItemViewModel.TimeUnderDateDisplayIsVisible));
            timeUnderDateLabel.SetBinding(Label.TextProperty, nameof(ProgramHistoryItemViewModel.TimeUnderDateDisplay));

            // Column 0, row 1 places the time directly beneath the date.
            itemGrid.Children.Add(timeUnderDateLabel, 0, 1);

            var timeSameLineDisplayLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.End,
                LineBreakMode = LineBreakMode.NoWrap,
                FontSize = (double)Application.Current.Resources["SmallSize"],
                Style = (Style)new OnPlatform<Style>
                {
                    Platforms = { new On { Platform = new List<string> { Device.iOS, Device.Android }, Value = Application.Current.Resources["LabelStyle"] } }
                }
            };
            timeSameLineDisplayLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ProgramHistoryItemViewModel.TimeSameLineDisplayIsVisible));
            timeSameLineDisplayLabel.SetBinding(Label.TextProperty, nameof(ProgramHistoryItemViewModel.TimeSameLineDisplay));

            // Starts at column 1, row 0 and spans two rows and two columns, so it covers the same
            // cells as both the credit and kWh labels. For example, with only
            // TimeSameLineDisplayIsVisible true, the time is right-aligned across the full width
            // of columns 1 and 2.
            itemGrid.Children.Add(timeSameLineDisplayLabel, 1, 0);
            Grid.SetRowSpan(timeSameLineDisplayLabel, 2);
            Grid.SetColumnSpan(timeSameLineDisplayLabel, 2);

            var creditAmountDisplayLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.End,
                LineBreakMode = LineBreakMode.NoWrap,
                FontSize = (double)Application.Current.Resources["SmallSize"],
                Style = (Style)new OnPlatform<Style>
                {
                    Platforms = { new On { Platform = new List<string> { Device.iOS, Device.Android }, Value = Application.Current.Resources["LabelStyle"] } }
                }
            };
            creditAmountDisplayLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ProgramHistoryItemViewModel.CreditAmountDisplayIsVisible));
            creditAmountDisplayLabel.SetBinding(Label.TextProperty, nameof(ProgramHistoryItemViewModel.CreditAmountDisplay));


            // Shares column 1 with the same-line time label but spans only one column. Text
            // overlaps unless the view model keeps one of them hidden.
            itemGrid.Children.Add(creditAmountDisplayLabel, 1, 0);
            Grid.SetRowSpan(creditAmountDisplayLabel, 2);


            var kwhSavingsDisplayLabel = new Label
            {
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.End,
                LineBreakMode = LineBreakMode.NoWrap,
                FontSize = (double)Application.Current.Resources["SmallSize"],
                Style = (Style)new OnPlatform<Style>
                {
                    Platforms = { new On { Platform = new List<string> { Device.iOS, Device.Android }, Value = Application.Current.Resources["LabelStyle"] } }
                }
            };
            kwhSavingsDisplayLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(ProgramHistoryItemViewModel.KwhSavingsDisplayIsVisible));
            kwhSavingsDisplayLabel.SetBinding(Label.TextProperty, nameof(ProgramHistoryItemViewModel.KwhSavingsDisplay));

            // Column 2 is the third column, whose width comes from ThirdColumnWidth.
            itemGrid.Children.Add(kwhSavingsDisplayLabel, 2, 0);
            Grid.SetRowSpan(kwhSavingsDisplayLabel, 2);
            #endregion

            // The caller supplies the BindingContext; this method never sets one.
            return itemGrid;
        }
    }
}

/*
 * Builds, in code, the data template for one year in the program history list: a year title, a
 * total-savings row, a row of column headers and a nested list of periods. CreateBoundLabel binds
 * each label's text and visibility to a paired pair of properties on the year item view model, so
 * that view model decides per year which labels show. Period rows are built by
 * LoadProgramHistoryItemTemplate.
 */
using ELLEDEX.Shared.Models;
using Forms9Patch;
using P42.Utils;
using Plugin.Fingerprint;
using Mobile.Layouts;
using Mobile.Providers.Models.Items;
using Mobile.Templates.AuthenticatedShellItems;
using Mobile.Utilities;
using Mobile.ViewModels;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.ShellParents;
using Mobile.ViewModels.Templates.AuthenticatedShellItems;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FrameRenderer = Mobile.Renderers.FrameRenderer;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgramHistoryPage : ContentPage
    {
        // Layout of one year in the history list.
        private DataTemplate CreateYearTemplate()
        {
            // The factory lambda runs once for each year view created, so every control below is
            // new for that item and binds against that item's BindingContext. No control is shared
            // between years.
            return new DataTemplate(() =>
            {
                var yearLabel = new Xamarin.Forms.Label();
                yearLabel.SetBinding(Xamarin.Forms.Label.TextProperty, nameof(ProgramHistoryYearItemViewModel.YearDisplay));

                // The caption and value use the same visibility path, so both hide together when a
                // year has no total to show.
                var totalSavingsLabel = CreateBoundLabel(
                    nameof(ProgramHistoryYearItemViewModel.TotalSavingsIsVisible),
                    nameof(ProgramHistoryYearItemViewModel.TotalSavingsLabel));
                var totalSavingsValue = CreateBoundLabel(
                    nameof(ProgramHistoryYearItemViewModel.TotalSavingsIsVisible),
                    nameof(ProgramHistoryYearItemViewModel.TotalSavingsDisplay));

                var totalSavingsRow = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children = { totalSavingsLabel, totalSavingsValue }
                };

                // Each header shows only when its own flag is true. A year can therefore show, for
                // example, the combined date-time header instead of the separate date and time
                // headers.
                var headerRow = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    Children =
                    {
                        CreateBoundLabel(
                            nameof(ProgramHistoryYearItemViewModel.DateTimeHeaderIsVisible),
                            nameof(ProgramHistoryYearItemViewModel.DateTimeHeaderDisplay)),
                        CreateBoundLabel(
                            nameof(ProgramHistoryYearItemViewModel.DateHeaderIsVisible),
                            nameof(ProgramHistoryYearItemViewModel.DateHeaderDisplay)),
                        CreateBoundLabel(
                            nameof(ProgramHistoryYearItemViewModel.TimeHeaderIsVisible),
                            nameof(ProgramHistoryYearItemViewModel.TimeHeaderDisplay)),
                        CreateBoundLabel(
                            nameof(ProgramHistoryYearItemViewModel.CreditAmountHeaderIsVisible),
                            nameof(ProgramHistoryYearItemViewModel.CreditAmountHeaderDisplay)),
                        CreateBoundLabel(
                            nameof(ProgramHistoryYearItemViewModel.KwhSavingsHeaderIsVisible),
                            nameof(ProgramHistoryYearItemViewModel.KwhSavingsHeaderDisplay))
                    }
                };

                var periods = new StackLayout();
                // BindableLayout creates one child view for each entry in PeriodItemsSource and
                // refreshes them when the bound collection changes.
                periods.SetBinding(BindableLayout.ItemsSourceProperty, nameof(ProgramHistoryYearItemViewModel.PeriodItemsSource));
                // LoadProgramHistoryItemTemplate is wrapped in a DataTemplate so that it builds a
                // new row for each period.
                BindableLayout.SetItemTemplate(periods, new DataTemplate(LoadProgramHistoryItemTemplate));

                // The default vertical stacking fixes the on-screen order: title, total, headers,
                // then periods.
                return new StackLayout
                {
                    Children = { yearLabel, totalSavingsRow, headerRow, periods }
                };
            });
        }

        /// <summary>
        /// Both paths are relative to the label's BindingContext. Callers pass nameof values so
        /// that a renamed property fails at compile time instead of leaving a silently unbound
        /// label.
        /// </summary>
        private static Xamarin.Forms.Label CreateBoundLabel(string isVisiblePath, string textPath)
        {
            var label = new Xamarin.Forms.Label();
            label.SetBinding(VisualElement.IsVisibleProperty, isVisiblePath);
            label.SetBinding(Xamarin.Forms.Label.TextProperty, textPath);
            return label;
        }
    }
}

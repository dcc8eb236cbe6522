/*
 * Holds one year of a program's history table: the year, a savings total for its title, the
 * table's column headers and widths, and the year's rows as ProgramHistoryItemViewModel items.
 * Whichever code builds it sets every value. The row items carry their own copies of the three
 * column widths.
 */
using System.Collections.ObjectModel;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One year of a program's history: its title with the year's total savings, the column
    /// headers (which ones show and how wide the columns are) and the year's events.
    /// </summary>
    public class ProgramHistoryYearItemViewModel : ExtendedBindableObject
    {
        /// <summary>
        /// The numeric year, kept apart from YearDisplay. This lets code sort or group by the
        /// number while the title shows the formatted text.
        /// </summary>
        public int Year { get; set; }

        public string YearDisplay { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The savings title is split into a label and a value. TotalSavingsIsVisible shows or
        /// hides them, for example for a year with no total to show.
        /// </summary>
        public string TotalSavingsLabel { get => Get<string>(); set => Set(value); }
        public string TotalSavingsDisplay { get => Get<string>(); set => Set(value); }
        public bool TotalSavingsIsVisible { get => Get(false); set => Set(value); }

        /// <summary>
        /// These widths should equal the widths set on this year's rows. Otherwise the headers do
        /// not sit over their columns.
        /// </summary>
        public GridLength FirstColumnWidth { get => Get(GridLength.Star); set => Set(value); }
        public GridLength SecondColumnWidth { get => Get(GridLength.Star); set => Set(value); }
        public GridLength ThirdColumnWidth { get => Get(GridLength.Star); set => Set(value); }

        /// <summary>
        /// DateTimeHeader is one combined header, while Date and Time are separate ones. Each has
        /// its own flag, and this class does not keep them mutually exclusive, so whichever code
        /// fills it sets the matching pair.
        /// </summary>
        public bool DateTimeHeaderIsVisible { get => Get(false); set => Set(value); }
        public bool DateHeaderIsVisible { get => Get(false); set => Set(value); }
        public bool TimeHeaderIsVisible { get => Get(false); set => Set(value); }
        public bool CreditAmountHeaderIsVisible { get => Get(false); set => Set(value); }
        public bool KwhSavingsHeaderIsVisible { get => Get(false); set => Set(value); }

        public string DateTimeHeaderDisplay { get => Get<string>(); set => Set(value); }
        public string DateHeaderDisplay { get => Get<string>(); set => Set(value); }
        public string TimeHeaderDisplay { get => Get<string>(); set => Set(value); }
        public string CreditAmountHeaderDisplay { get => Get<string>(); set => Set(value); }
        public string KwhSavingsHeaderDisplay { get => Get<string>(); set => Set(value); }

        /// <summary>
        /// The whole collection goes through Set, so a new one can be assigned at once. Adding to
        /// the existing ObservableCollection also updates a bound list, through its own change
        /// events.
        /// </summary>
        public ObservableCollection<ProgramHistoryItemViewModel> PeriodItemsSource { get => Get<ObservableCollection<ProgramHistoryItemViewModel>>(); set => Set(value); }
    }
}

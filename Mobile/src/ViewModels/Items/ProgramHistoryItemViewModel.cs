/*
 * Holds one row of a program's history table: the ProgramEvent it stands for, plus the texts,
 * visibility flags and column widths that code elsewhere computes and the row binds to. The fields
 * are set from outside; this class does no formatting or layout of its own.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One event in a program's history: its date, time, credit and kWh saved, which of them show
    /// and the widths of the columns they sit in.
    /// </summary>
    public class ProgramHistoryItemViewModel : ExtendedBindableObject
    {
        /// <summary>
        /// The event the row was made from. The display strings below are kept apart from it, so
        /// changing the event later does not update them.
        /// </summary>
        public IProgramEvent ProgramEvent { get; set; }

        /// <summary>
        /// The year item has the same three widths for its headers. The headers and rows line up
        /// only when both are given the same values.
        /// </summary>
        public GridLength FirstColumnWidth { get => Get(GridLength.Star); set => Set(value); }
        public GridLength SecondColumnWidth { get => Get(GridLength.Star); set => Set(value); }
        public GridLength ThirdColumnWidth { get => Get(GridLength.Star); set => Set(value); }

        /// <summary>
        /// The time has two slots, one under the date and one on the date's line. Each has its own
        /// text and its own flag, so whichever code fills the row must choose which slot to show.
        /// </summary>
        public bool DateDisplayIsVisible { get => Get(false); set => Set(value); }
        public bool TimeUnderDateDisplayIsVisible { get => Get(false); set => Set(value); }
        public bool TimeSameLineDisplayIsVisible { get => Get(false); set => Set(value); }
        public bool CreditAmountDisplayIsVisible { get => Get(false); set => Set(value); }
        public bool KwhSavingsDisplayIsVisible { get => Get(false); set => Set(value); }

        /// <summary>
        /// Each text is shown only when its matching flag above is true.
        /// </summary>
        public string DateDisplay { get => Get<string>(); set => Set(value); }
        public string TimeSameLineDisplay { get => Get<string>(); set => Set(value); }
        public string TimeUnderDateDisplay { get => Get<string>(); set => Set(value); }
        public string CreditAmountDisplay { get => Get<string>(); set => Set(value); }
        public string KwhSavingsDisplay { get => Get<string>(); set => Set(value); }
    }
}

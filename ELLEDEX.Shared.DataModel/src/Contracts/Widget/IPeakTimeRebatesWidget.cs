/*
 * Contract for a peak-time rebate widget: an optional credit amount, preformatted event date and
 * time-period text, and six boolean flags selecting which display states apply.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Widget
{
    public interface IPeakTimeRebatesWidget
    {
        decimal? CreditAmount { get; set; }
        string EventScheduledDateDisplay { get; set; }
        string EventScheduledTimePeriodDisplay { get; set; }

        bool ShowAsEventScheduled { get; set; }
        bool ShowAsEventStarted { get; set; }
        bool ShowAsEventEnded { get; set; }
        bool ShowAsTotalSavings { get; set; }
        bool ShowAsEnrolled { get; set; }
        bool ShowAsSignUp { get; set; }
    }
}

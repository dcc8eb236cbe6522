/*
 * Widget model for peak-time rebates. It carries a nullable credit amount, preformatted event
 * date, time and savings texts, an image with its size, and a set of ShowAs flags that pick which
 * state the widget presents.
 */
using Microsoft.AppCenter.Crashes;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts.Widget;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Attributes;
using P42.Utils;

namespace Mobile.Models.Widget
{
    [WidgetType(ELLEDEX.Shared.DataModel.Enumerations.WidgetType.PeakTimeRebates)]
    public class PeakTimeRebatesWidget : BaseWidget, IPeakTimeRebatesWidget
    {
        /// <summary>
        /// Nullable, so null stands for no credit, distinct from a credit of zero.
        /// </summary>
        public decimal? CreditAmount { get; set; }

        public string EventScheduledDateDisplay { get; set; }

        public string EventScheduledTimePeriodDisplay { get; set; }

        public string TotalSavingsText { get; set; }
       
        public string ImageUrl { get; set; }

        /// <summary>
        /// The image size is held as doubles next to ImageUrl. Both default to 0 when not set.
        /// </summary>
        public double ImageWidth { get; set; }
        
        public double ImageHeight { get; set; }

        /// <summary>
        /// The ShowAs flags are independent booleans. Nothing in this class keeps more than one of
        /// them from being true at once.
        /// </summary>
        public bool ShowAsEventScheduled { get; set; }

        public bool ShowAsEventStarted { get; set; }

        public bool ShowAsEventEnded { get; set; }

        public bool ShowAsTotalSavings { get; set; }
        
        public bool ShowAsEnrolled { get; set; }
        
        public bool ShowAsSignUp { get; set; }
    }
}

/*
 * Gives a bill alert kind its chip label from the localized resources.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Alerts
{
    /// <summary>
    /// A kind of bill alert offered as a chip.
    /// </summary>
    public class BillTypeAlertOption
    {
        public NotificationType NotificationType { get; set; }

        /// <summary>
        /// Five bill notification types map to localized labels; any other type falls back to
        /// NotificationType.GetName(), which does not come from the resources. The label is worked
        /// out on each read and never stored.
        /// </summary>
        public string ChoiceChipDescription => NotificationType switch
        {
            NotificationType.NewBillNotification => Resource.Mobile_BillTypeAlert_NewBillNotification,
            NotificationType.BillPaymentOverdueNotification => Resource.Mobile_BillTypeAlert_OverdueNotification,
            NotificationType.BillPaymentAppliedNotification => Resource.Mobile_BillTypeAlert_PaymentAppliedNotification,
            NotificationType.BillPaymentReminderNotification => Resource.Mobile_BillTypeAlert_ReminderNotification,
            NotificationType.ScheduledPaymentReminderNotification => Resource.Mobile_BillTypeAlert_ScheduledPaymentReminderNotification,
            _ => NotificationType.GetName()
        };
    }
}

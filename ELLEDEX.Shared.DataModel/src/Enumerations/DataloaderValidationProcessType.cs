/*
 * Names three scheduled processes. Each Name attribute holds literal English text with no resource
 * type, and numbering starts at 1 with no zero member.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum DataloaderValidationProcessType
    {
        [Name("Auto-Pay Scheduler")]
        AutoPayScheduler = 1,

        [Name("Scheduled Payment Processor")]
        ScheduledPaymentProcessor = 2,

        [Name("Billing Notifications")]
        BillingNotifications = 3
    }
}

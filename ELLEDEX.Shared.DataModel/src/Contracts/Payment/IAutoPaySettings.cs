/*
 * Auto-pay settings: a decimal amount, an int day of month and a nullable count of days before the
 * due date.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IAutoPaySettings
    {
        decimal AutoPayAmount { get; set; }
        int AutoPayDayOfMonth { get; set; }
        int? DaysBeforeDueDate { get; set; }
    }
}

/*
 * Carries a serializable auto-pay configuration: the amount, the day of the month and an optional
 * number of days before the due date.
 */
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.Payment
{
    [DataContract]
    public class AutoPaySettings : IAutoPaySettings
    {
        [DataMember]
        public decimal AutoPayAmount { get; set; }

        [DataMember]
        public int AutoPayDayOfMonth { get; set; }

        [DataMember]
        public int? DaysBeforeDueDate { get; set; }
    }
}

/*
 * Holds an optional percentage fee and an optional flat fee for one account type, serialized by
 * data contract.
 */
using System.Runtime.Serialization;

namespace ELLEDEX.Shared.DataModel.Models.Payment
{
    [DataContract]
    public class PaymentAccountTypeSettings
    {
        [DataMember]
        public decimal? PercentFee { get; set; }

        [DataMember]
        public decimal? FlatFee { get; set; }
    }
}

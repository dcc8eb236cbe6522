/*
 * Links a consumer and account number to payment model, payment account and statement identifiers,
 * with a description.
 */
namespace ELLEDEX.Shared.DataModel.Models.Payment
{
    public class PaymentModelInfo
    {
        public long ConsumerId { get; set; }

        public string AccountNumber { get; set; }

        public string PaymentModelOID { get; set; }

        public string PaymentAccountOID { get; set; }

        public string Description { get; set; }

        public string FsvStatementOID { get; set; }
    }
}

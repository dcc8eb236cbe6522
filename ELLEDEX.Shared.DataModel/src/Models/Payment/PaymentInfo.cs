/*
 * Records a payment request: the account, external id, creation and request dates, the amount as a
 * double, the confirmation number and a statement reference.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models.Payment
{
    public class PaymentInfo
    {
        public string AccountNumber { get; set; }
        public string ExternalId { get; set; }
        public DateTime CreateDate { get; set; }
        public DateTime RequestDate { get; set; }
        public double Amount { get; set; }
        public string ConfirmationNumber { get; set; }
        public string FsvStatementOID { get; set; }
    }
}

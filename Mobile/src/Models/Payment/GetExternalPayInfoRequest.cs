using System;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Payment;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a request to get external payment information
    /// </summary>
    public class GetExternalPayInfoRequest : IGetExternalPayInfoRequest
    {
        /// <summary>
        /// The account numbers to get the payment information for
        /// </summary>
        public String[] AccountNumbers { get; set; }

        /// <summary>
        /// Whether this is a payment information request
        /// </summary>
        public Boolean PaymentRequest { get; set; }

        /// <summary>
        /// Whether this is a bill delivery information request
        /// </summary>
        public Boolean BillDeliveryRequest { get; set; }

        /// <summary>
        /// Whether this is an AutoPay information request
        /// </summary>
        public Boolean AutoPayRequest { get; set; }

        /// <summary>
        /// Whether this is a wallet information request
        /// </summary>
        public Boolean WalletRequest { get; set; }
    }
}

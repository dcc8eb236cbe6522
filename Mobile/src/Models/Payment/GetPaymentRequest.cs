using System;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Payment;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a request to get payment information
    /// </summary>
    public class GetPaymentRequest : IGetPaymentRequest
    {
        /// <summary>
        /// The account numbers to get the payment information for
        /// </summary>
        public String[] AccountNumbers { get; set; }
    }
}

using System;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a response to an external information request
    /// </summary>
    public class GetExternalPayInfoResponse : IGetExternalPayInfoResponse
    {
        /// <summary>
        /// The status of the external information response
        /// </summary>
        public ExternalPayInfoResponseStatus Status { get; set; }

        /// <summary>
        /// The error message (if there was an error processing the request)
        /// </summary>
        public String ErrorMessage { get; set; }

        /// <summary>
        /// The external payment url
        /// </summary>
        public String ExternalPaymentUrl { get; set; }
    }
}

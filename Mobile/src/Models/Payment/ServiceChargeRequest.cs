using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Payment;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a request to retrieve service charges for a payment request
    /// </summary>
    public class ServiceChargeRequest
    {
        /// <summary>
        /// The service charge request items
        /// </summary>
        public ServiceChargeRequestItem[] ServiceChargeRequestItems { get; set; }
    }
}

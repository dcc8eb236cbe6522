using System;
using System.CodeDom.Compiler;
using ELLEDEX.Shared.DataModel.Contracts.Payment;
using Newtonsoft.Json;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a service charge response item
    /// </summary>
    public class ServiceChargeResponseItem : IServiceChargeResponseItem
    {
        /// <summary>
        /// Initialize a new instance of the ServiceChargeResponseItem class
        /// </summary>
        /// <param name="serviceCharge">The service charge</param>
        [JsonConstructor]
        public ServiceChargeResponseItem(ServiceCharge serviceCharge)
        {
            // The concrete ServiceCharge parameter lets Json.NET build the nested object that the
            // IServiceCharge property alone could not. The parameter name must keep matching the
            // serviceCharge JSON property, or the charge stays null.
            ServiceCharge = serviceCharge;
        }

        /// <summary>
        /// The account number for this service charge request item
        /// </summary>
        public String AccountNumber { get; set; }

        /// <summary>
        /// The payment amount for this account for this service charge
        /// </summary>
        public decimal PaymentAmount { get; set; }

        /// <summary>
        /// The service charge for this service charge request item
        /// </summary>
        public IServiceCharge ServiceCharge { get; set; }
    }
}

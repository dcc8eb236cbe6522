using ELLEDEX.Shared.DataModel.Contracts.Payment;
using ELLEDEX.Shared.DataModel.Enumerations.Payment;
using Newtonsoft.Json;
using System;
using System.CodeDom.Compiler;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a response to a service charge request
    /// </summary>
    public class ServiceChargeResponse : IServiceChargeResponse
    {
        /// <summary>
        /// Initialize a new instance of the ServiceChargeResponse class
        /// </summary>
        /// <param name="serviceChargeResponseItems"> The response items to create this instance with</param>
        [JsonConstructor]
        public ServiceChargeResponse(ServiceChargeResponseItem[] serviceChargeResponseItems)
        {
            // Json.NET binds this parameter to the ServiceChargeResponseItems JSON property by
            // name, since an interface array cannot be created. The concrete array is kept as is,
            // so assigning a different IServiceChargeResponseItem into it throws
            // ArrayTypeMismatchException.
            ServiceChargeResponseItems = serviceChargeResponseItems;
        }

        /// <summary>
        /// The status of the service charge response
        /// </summary>
        public ServiceChargeResponseStatus Status { get; set; }

        /// <summary>
        /// The error message (if there was an error processing the request)
        /// </summary>
        public String ErrorMessage { get; set; }

        /// <summary>
        /// The service charge response items if the request was valid
        /// </summary>
        public IServiceChargeResponseItem[] ServiceChargeResponseItems { get; set; }
    }
}

using ELLEDEX.Shared.DataModel.Contracts.Payment;
using System.CodeDom.Compiler;

namespace Mobile.Models.Payment
{
    /// <summary>
    /// Represents a service charge
    /// </summary>
    public class ServiceCharge : IServiceCharge
    {
        /// <summary>
        /// The amount for this service charge 
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// The percent fee for this service charge
        /// </summary>
        public decimal? PercentFee { get; set; }

        /// <summary>
        /// The flat fee for this service charge
        /// </summary>
        public decimal? FlatFee { get; set; }
    }
}

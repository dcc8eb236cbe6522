using ELLEDEX.Shared.DataModel.Enumerations.Account;
using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    /// <summary>
    /// Result of the check, listing which of the requested accounts already have an arrangement.
    /// </summary>
    public class GetPaymentArrangementsAccountsAvailableResponse : IGetPaymentArrangementsAccountsAvailableResponse
    {
        /// <summary>
        /// Response status
        /// </summary>
        public GetPaymentArrangementsAccountsAvailableResponseStatus Status { get; set; }

        /// <summary>
        /// Error message
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Account numbers with an existing payment arrangement
        /// </summary>
        public string[] AccountNumbers { get; set; }
    }
}

using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    /// <summary>
    /// Identifies the account and meter group to check for eligibility.
    /// </summary>
    public class GetPaymentArrangementsEligibilityRequest : IGetPaymentArrangementsEligibilityRequest
    {
        /// <summary>
        /// Customer's active service location account number
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// Selected meter group id
        /// </summary>
        public int? SelectedMeterGroupId { get; set; }
    }
}

/*
 * Request model carrying the account numbers to check when asking which accounts are available for
 * payment arrangements.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class GetPaymentArrangementsAccountsAvailableRequest : IGetPaymentArrangementsAccountsAvailableRequest
    {
        /// <summary>
        /// Account numbers
        /// </summary>
        public string[] AccountNumbers { get; set; }
    }
}

/*
 * Request model holding the single account number whose payment arrangements are to be fetched.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class GetPaymentArrangementsRequest : IGetPaymentArrangementsRequest
    {
        /// <summary>
        /// Account number
        /// </summary>
        public string AccountNumber { get; set; }
    }
}

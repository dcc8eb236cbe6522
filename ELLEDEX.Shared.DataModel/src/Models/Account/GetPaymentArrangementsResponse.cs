/*
 * Response model for fetching payment arrangements. It carries a status, an error message and an
 * array of arrangement info items, which are typed by interface rather than by a concrete class.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class GetPaymentArrangementsResponse : IGetPaymentArrangementsResponse
    {
        /// <summary>
        /// Response status
        /// </summary>
        public GetPaymentArrangementsResponseStatus Status { get; set; }

        /// <summary>
        /// Error message
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Payment Arrangements
        /// </summary>
        public IPaymentArrangementInfo[] PaymentArrangementInfos { get; set; }
    }
}

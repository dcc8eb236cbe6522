/*
 * Response model for creating a payment arrangement. It reports the outcome as a status
 * enumeration value and carries an error message string for the caller to show or log.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class CreatePaymentArrangementResponse : ICreatePaymentArrangementResponse
    {
        /// <summary>
        /// Response status
        /// </summary>
        public CreatePaymentArrangementResponseStatus Status { get; set; }

        /// <summary>
        /// Error message
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}

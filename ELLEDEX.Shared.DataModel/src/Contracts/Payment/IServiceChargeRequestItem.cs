/*
 * Requests a service charge for one account from its processing type and a non-nullable payment
 * amount.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IServiceChargeRequestItem
    {
        string AccountNumber { get; set; }
        PaymentProcessingTypes PaymentProcessingType { get; set; }
        decimal PaymentAmount { get; set; }
    }
}

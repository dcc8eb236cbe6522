/*
 * Declares the fields of a card payment request; expiry month and year are nullable ints, so an
 * unfilled expiry can be represented, and ScheduledPaymentDate is likewise optional.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IPaymentRequestCreditCard
    {
        string Nickname { get; set; }

        string Name { get; set; }

        string CardNumber { get; set; }

        int? Month { get; set; }

        int? Year { get; set; }

        string SecurityCode { get; set; }

        bool SaveCreditCard { get; set; }

        string SavedPaymentMethodIdentifier { get; set; }

        string SelectedCreditCardPaymentType { get; set; }

        System.DateTime? ScheduledPaymentDate { get; set; }

        bool IsDefaultFundingSource { get; set; }
    }
}

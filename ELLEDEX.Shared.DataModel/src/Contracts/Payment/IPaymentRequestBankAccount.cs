/*
 * Declares the fields a bank-account payment request carries: holder and account identifiers as
 * strings, flags for default funding, saving and scheduling, and a nullable scheduled date.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Payment
{
    public interface IPaymentRequestBankAccount
    {
        string Nickname { get; set; }
        string AccountHoldersName { get; set; }
        string RoutingNumber { get; set; }
        string BankAccountNumber { get; set; }
        string ConfirmBankAccountNumber { get; set; }
        string AccountType { get; set; }
        bool IsDefaultFundingSource { get; set; }
        bool SaveBankAccount { get; set; }
        bool IsScheduledPayment { get; set; }
        System.DateTime? ScheduledPaymentDate { get; set; }
        string SelectedBankAccountPaymentType { get; set; }
    }
}

/*
 * Lists the typed detail fields of an account program: beneficiary strings, a decimal panel cost,
 * a BriravanPaymentMethods value, a subscription type, an int amount and optional sign-up user
 * data.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    using Enumerations;

    public interface IAccountProgramDetails
    {
        string BeneficiaryName { get; set; }

        string BeneficiaryAccount { get; set; }

        string BeneficiaryAddress { get; set; }

        decimal PanelCost { get; set; }

        BriravanPaymentMethods PaymentType { get; set; }

        string SignUpEmail { get; set; }

        ProgramSubscriptionType SubscriptionType { get; set; }

        int Amount { get; set; }

        int? SignUpUserId { get; set; }

        string SignUpUserName { get; set; }
    }
}

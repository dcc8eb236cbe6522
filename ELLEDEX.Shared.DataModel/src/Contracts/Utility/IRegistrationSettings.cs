/*
 * Configures the registration form through show and require flags, placeholders and labels for the
 * registration code, account name, account number and bill delivery option. It also holds a first
 * and last name requirement, a terms link, and a password complexity pattern string paired with
 * its validation message. BillDeliveryOptionChoices maps strings to strings, and the nullable
 * default choice allows no default at all.
 */
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IRegistrationSettings
    {
        bool RegistrationCodeEnabled { get; set; }
        string RegistrationCodeLabel { get; set; }
        string RegistrationCodePlaceholder { get; set; }
        bool ShowNameOnAccount { get; set; }
        bool RequireNameOnAccount { get; set; }
        string AccountNumberPlaceholder { get; set; }
        string AccountNamePlaceholder { get; set; }
        string PasswordPlaceholder { get; set; }
        string PasswordComplexityValidationMessage { get; set; }
        string PasswordComplexityPattern { get; set; }
        bool RequireFirstAndLastName { get; set; }
        bool ShowAccountNumber { get; set; }
        bool RequireAccountNumber { get; set; }
        bool ShowBillDeliveryOption { get; set; }
        bool RequireBillDeliveryOption { get; set; }
        Dictionary<string, string> BillDeliveryOptionChoices { get; set; }
        int? BillDeliveryOptionChoiceDefault { get; set; }
        string TermsAndConditionsLink { get; set; }
    }

}

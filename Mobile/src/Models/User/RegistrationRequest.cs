/*
 * Carries what a registration form sends: name and email, password with its confirmation, a secret
 * question and answer, account number and registration code, bill delivery choices, team ids and
 * flags for external-system flows. It also holds nested password reset and login forms and a field
 * for an error message.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models;

namespace Mobile.Models.User
{
    public class RegistrationRequest : IRegistration
    {
        public string Email { get; set; }

        public string Name { get; set; }

        public string RegistrationCode { get; set; }

        public string SingleUserPerAccount { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string ConfirmPassword { get; set; }

        public string SecretAnswer { get; set; }

        public string SecretQuestion { get; set; }

        public string PasswordComplexity { get; set; }

        public string Password { get; set; }

        public string AccountNumber { get; set; }

        public string RegistrationErrorMessage { get; set; }

        public bool PasswordResetOnRegistration { get; set; }

        public string ExternalIdentifier { get; set; }

        public bool ExternalCreateAccount { get; set; }

        public int SelectedBillDeliveryOption { get; set; }

        public int BuildingTeamId { get; set; }

        public bool ExternalForgotPassword { get; set; }

        public ExternalSystem ExternalSystem { get; set; }

        public IList<DropdownItem> BillDeliveryOption { get; set; }

        public int CommunityTeamId { get; set; }
        public bool ExternalPasswordExpired { get; set; }
        /// <summary>
        /// These nested forms are interface-typed and this class has no JSON constructor for them,
        /// so Newtonsoft.Json cannot build them from JSON without type information or a converter.
        /// </summary>
        public IPasswordReset PasswordReset { get; set; }
        public ILogin LoginPageForm { get; set; }
        public int ParticipantTeamId { get; set; }
    }
}

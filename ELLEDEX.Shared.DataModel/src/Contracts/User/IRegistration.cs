/*
 * Combines the registration and sign-up contracts with external-system flags, team ids, nested
 * login and password reset forms, and error and complexity strings for one registration page
 * model. It inherits IAuthorizationRegistration and IAuthentication and repeats several of their
 * members, such as AccountNumber, Password, Email and SecretAnswer. Because the signatures match,
 * one public property of each name on an implementing class satisfies both the inherited
 * declaration and the repeated one.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IRegistration : IAuthorizationRegistration, IAuthentication
    {
        string AccountNumber { get; set; }
        IList<DropdownItem> BillDeliveryOption { get; set; }
        int BuildingTeamId { get; set; }
        int CommunityTeamId { get; set; }
        string ConfirmPassword { get; set; }
        string Email { get; set; }
        bool ExternalCreateAccount { get; set; }
        bool ExternalForgotPassword { get; set; }
        string ExternalIdentifier { get; set; }
        bool ExternalPasswordExpired { get; set; }
        ExternalSystem ExternalSystem { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        /// <summary>
        /// Nests the login and password reset contracts so that one model can carry all three
        /// forms.
        /// </summary>
        ILogin LoginPageForm { get; set; }
        string Name { get; set; }
        int ParticipantTeamId { get; set; }
        string Password { get; set; }
        string PasswordComplexity { get; set; }
        IPasswordReset PasswordReset { get; set; }
        bool PasswordResetOnRegistration { get; set; }
        string RegistrationCode { get; set; }
        string RegistrationErrorMessage { get; set; }
        string SecretAnswer { get; set; }
        string SecretQuestion { get; set; }
        int SelectedBillDeliveryOption { get; set; }
        string SingleUserPerAccount { get; set; }
    }
}

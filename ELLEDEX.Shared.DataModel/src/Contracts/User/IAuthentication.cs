/*
 * Declares the credential, name, email and secret question fields of a sign-up form, plus bill
 * delivery dropdown items and an int for the selected option.
 */
using ELLEDEX.Shared.DataModel.Models;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IAuthentication
    {
        bool PasswordResetOnRegistration { get; set; }
        string Email { get; set; }
        string FirstName { get; set; }
        string LastName { get; set; }
        string Password { get; set; }
        string ConfirmPassword { get; set; }
        string SecretQuestion { get; set; }
        string SecretAnswer { get; set; }
        IList<DropdownItem> BillDeliveryOption { get; set; }
        int SelectedBillDeliveryOption { get; set; }
    }
}

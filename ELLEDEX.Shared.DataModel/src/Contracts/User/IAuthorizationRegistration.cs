/*
 * Declares the account number, name, registration code, password and password confirmation used
 * for registration.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IAuthorizationRegistration
    {
        string AccountNumber { get; set; }
        string Name { get; set; }
        string RegistrationCode { get; set; }      
        string Password { get; set; }
        string ConfirmPassword { get; set; }
    }
}

/*
 * Holds password reset form state: account number and email, secret question and answer, menu
 * titles, error text, an int Step and the user id.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User 
{
    public interface IPasswordReset
    {
        string AccountNumber { get; set; }
        string Email { get; set; }
        string Errors { get; set; }
        string ForgotPasswordMenuTitle { get; set; }
        string SecretAnswer { get; set; }
        string SecretQuestion { get; set; }
        string SecretQuestionMenuTitle { get; set; }
        int Step { get; set; }
        int UserId { get; set; }
    }
}

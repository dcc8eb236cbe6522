/*
 * Holds login form state: email and password, remember-me and recaptcha settings, and flags for
 * whether the secret question or two-factor input is rendered, along with the answer and
 * verification code.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface ILogin
    {
        bool EnableRecaptcha { get; set; }
        bool ExternalLogin { get; set; }
        string ForgotPasswordLink { get; set; }
        string LoginEmail { get; set; }
        string LoginErrorMessage { get; set; }
        string LoginPassword { get; set; }
        string RecaptchaSiteKey { get; set; }
        bool RememberMe { get; set; }
        string SecretAnswer { get; set; }
        bool SecretQuestionRendered { get; set; }
        bool TwoFactorRendered { get; set; }
        string VerificationCode { get; set; }
    }
}

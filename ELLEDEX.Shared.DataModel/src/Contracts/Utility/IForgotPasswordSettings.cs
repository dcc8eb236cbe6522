/*
 * Controls the forgot-password page: whether the account number is asked for or required, plus
 * link text and two titles.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IForgotPasswordSettings
	{
		bool PromptForAccountNumber { get; set; }
		bool RequireAccountNumber { get; set; }
		string LinkText { get; set; }
		string AccountEmailTitle { get; set; }
		string SecretQuestionTitle { get; set; }
	}
}

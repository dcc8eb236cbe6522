/*
 * Holds a secret question change form: current password, new question and answer, an int rowCount,
 * and error or success text.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUpdateSecretQuestion
    {
        string CurrentPassword { get; set; }
        int rowCount { get; set; }
        string SecretAnswer { get; set; }
        string SecretQuestion { get; set; }
        string UpdateSecretQuestionError { get; set; }
        string UpdateSecretQuestionSuccess { get; set; }
    }
}

/*
 * Reports a question set update as a success flag with an error message.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Property
{
    public interface IUpdateQuestionSetResponse
    {
        bool Success { get; set; }
        string ErrorMessage { get; set; }
    }
}

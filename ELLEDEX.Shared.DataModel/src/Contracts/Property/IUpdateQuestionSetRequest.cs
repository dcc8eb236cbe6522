/*
 * Carries an array of answer submissions for a question set update.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Property
{
    public interface IUpdateQuestionSetRequest
    {
        IMeterGroupQuestionAnswerSubmit[] AnswerSubmits { get; set; }
    }
}

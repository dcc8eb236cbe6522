/*
 * Links one answer choice id and its text to a question id.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Property
{
    public interface IQuestionAnswerChoiceItem
    {
        int QuestionAnswerId { get; set; }
        int QuestionId { get; set; }
        string Answer { get; set; }
    }
}

/*
 * Submits an answer for one question of a meter group question set, with both a single Answer
 * string and an Answers array.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Property
{
    public interface IMeterGroupQuestionAnswerSubmit
    {
        int MeterGroupQuestionSetId { get; set; }
        int QuestionId { get; set; }
        string Answer { get; set; }
        string[] Answers { get; set; }
    }
}

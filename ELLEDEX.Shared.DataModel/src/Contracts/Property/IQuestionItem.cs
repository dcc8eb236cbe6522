/*
 * Describes one question with its type, its text, prefix and suffix strings, an array of answer
 * choices and the most recent answer as a string.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Property
{
    public interface IQuestionItem
    {
        int QuestionId { get; set; }
        QuestionType QuestionType { get; set; }
        string QuestionText { get; set; }
        string Prefix { get; set; }
        string Suffix { get; set; }
        IQuestionAnswerChoiceItem[] QuestionAnswerChoices { get; set; }
        string MostRecentAnswer { get; set; }
    }
}

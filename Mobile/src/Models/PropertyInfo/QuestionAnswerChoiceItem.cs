/*
 * One selectable answer for a question, linking the answer id, its question id and its text.
 */
using ELLEDEX.Shared.DataModel.Contracts.Property;

namespace Mobile.Models.PropertyInfo
{
    public class QuestionAnswerChoiceItem : IQuestionAnswerChoiceItem
    {
        public int QuestionAnswerId { get; set; }

        public int QuestionId { get; set; }

        public string Answer { get; set; }
    }
}

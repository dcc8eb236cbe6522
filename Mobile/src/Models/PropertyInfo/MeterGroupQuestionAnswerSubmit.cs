/*
 * Submits one answer to a question in a meter group's question set, as one text or several.
 */
using ELLEDEX.Shared.DataModel.Contracts.Property;

namespace Mobile.Models.PropertyInfo
{
    public class MeterGroupQuestionAnswerSubmit : IMeterGroupQuestionAnswerSubmit
    {
        public int MeterGroupQuestionSetId { get;set; }

        public int QuestionId { get;set; }

        public string Answer { get;set; }

        public string[] Answers { get; set; }
    }
}

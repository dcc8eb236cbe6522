/*
 * Groups a question set's title, description and questions, built by Json.NET from concrete
 * QuestionItem objects.
 */
using ELLEDEX.Shared.DataModel.Contracts.Property;
using Newtonsoft.Json;

namespace Mobile.Models.PropertyInfo
{
    public class QuestionSetItem : IQuestionSetItem
    {
        [JsonConstructor]
        public QuestionSetItem(QuestionItem[] questions)        
        {
            IQuestionItem[] _questions = questions;

            // Null questions become an empty array, so Questions starts out non-null.
            Questions = _questions ?? System.Array.Empty<IQuestionItem>();
        }

        public int MeterGroupQuestionSetId { get;set; }

        public string QuestionSetTitle { get; set; }

        public string QuestionSetDescription { get; set; }

        public IQuestionItem[] Questions { get;set; }
    }
}

/*
 * Returns one question set with a status and error text.
 */
using ELLEDEX.Shared.DataModel.Contracts.Property;
using ELLEDEX.Shared.DataModel.Enumerations.Property;
using Newtonsoft.Json;

namespace Mobile.Models.PropertyInfo
{
    public class GetQuestionSetResponse : IGetQuestionSetResponse
    {
        /// <summary>
        /// Json.NET builds a concrete QuestionSetItem here for the interface-typed property. A
        /// missing questionSetItem leaves it null.
        /// </summary>
        [JsonConstructor]
        public GetQuestionSetResponse(QuestionSetItem questionSetItem)
        {
            QuestionSetItem = questionSetItem;
        }

        public IQuestionSetItem QuestionSetItem { get;set; }

        public GetQuestionSetResponseStatus Status { get; set; }

        public string ErrorMessage { get; set; }
    }
}

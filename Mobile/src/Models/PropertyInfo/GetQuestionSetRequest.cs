/*
 * Asks for one question set, optionally by its id.
 */
using ELLEDEX.Shared.DataModel.Contracts.Property;

namespace Mobile.Models.PropertyInfo
{
    public class GetQuestionSetRequest : IGetQuestionSetRequest
    {
        public int? QuestionSetId { get;set; }
    }
}

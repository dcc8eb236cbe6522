/*
 * Carries the set of answers to save for question sets.
 */
using ELLEDEX.Shared.DataModel.Contracts.Property;

namespace Mobile.Models.PropertyInfo
{
    public class UpdateQuestionSetRequest : IUpdateQuestionSetRequest
    {
        public IMeterGroupQuestionAnswerSubmit[] AnswerSubmits { get;set; }
    }
}

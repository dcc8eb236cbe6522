/*
 * Returns a single question set along with its status enum and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Property;

namespace ELLEDEX.Shared.DataModel.Contracts.Property
{
    public interface IGetQuestionSetResponse
    {
        IQuestionSetItem QuestionSetItem { get; set; }
        GetQuestionSetResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}

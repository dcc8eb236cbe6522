/*
 * Requests one question set by an optional id.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Property
{
    public interface IGetQuestionSetRequest
    {
        int? QuestionSetId { get; set; }
    }
}

/*
 * Groups a titled and described array of questions under one meter group question set id.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Property
{
    public interface IQuestionSetItem
    {
        int MeterGroupQuestionSetId { get; set; }
        string QuestionSetTitle { get; set; }
        string QuestionSetDescription { get; set; }
        IQuestionItem[] Questions { get; set; }
    }
}

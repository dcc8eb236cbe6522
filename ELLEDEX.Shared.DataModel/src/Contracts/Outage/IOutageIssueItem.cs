/*
 * One selectable outage problem: an int id, a description and a problem code string.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Outage
{
    public interface IOutageIssueItem
    {
        int Id { get; set; }
        string Description { get; set; }
        string ProblemCode { get; set; }
    }
}

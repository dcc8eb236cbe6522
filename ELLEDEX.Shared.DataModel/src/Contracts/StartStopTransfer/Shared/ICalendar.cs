/*
 * Describes a calendar with a name and description, tied to a user id.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared
{
    public interface ICalendar
    {
        int Id { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        int UserId { get; set; }
    }
}

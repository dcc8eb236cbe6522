/*
 * Returns the outcome of recording an activity as a status and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IRecordActivityResponse
    {
        RecordActivityResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}

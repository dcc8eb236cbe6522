/*
 * Returns the system messaging update outcome as a status and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.User;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUpdateSystemMessagingResponse
    {
        UpdateSystemMessagingResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}

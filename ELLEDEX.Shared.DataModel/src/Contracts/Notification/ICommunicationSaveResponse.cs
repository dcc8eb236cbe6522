/*
 * Result of saving a setting, with a save-specific status enum and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Notification;

namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    public interface ICommunicationSaveResponse
    {
        CommunicationSaveResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}

/*
 * Asks to turn system messaging on or off through one flag.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUpdateSystemMessagingRequest
    {
        bool SystemMessagingEnabled { get; set; }
    }
}

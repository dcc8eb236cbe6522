/*
 * Request to switch system messaging on or off, paired with a response giving a status and an
 * error message.
 */
using ELLEDEX.Shared.DataModel.Contracts.User;

namespace Mobile.Models.User
{
    public class UpdateSystemMessagingRequest : IUpdateSystemMessagingRequest
    {
        public bool SystemMessagingEnabled { get; set; }
    }

    public class UpdateSystemMessagingResponse : IUpdateSystemMessagingResponse
    {
        public ELLEDEX.Shared.DataModel.Enumerations.User.UpdateSystemMessagingResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
    }
}

using ELLEDEX.Shared.DataModel.Contracts.Notification;

namespace Mobile.Models.Notification
{
    /// <summary>
    /// Represents a request to delete a notification setting
    /// </summary>
    public class CommunicationDeleteRequest : ICommunicationDeleteRequest
    {
        /// <summary>
        /// The notification setting for this request
        /// </summary>
        public ICommunicationSetting CommunicationSetting { get; set; }
    }
}

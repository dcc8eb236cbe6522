using ELLEDEX.Shared.DataModel.Contracts.Notification;

namespace Mobile.Models.Notification
{
    /// <summary>
    /// Represents a request to save a notification setting
    /// </summary>
    public class CommunicationSaveRequest : ICommunicationSaveRequest
    {
        /// <summary>
        /// The notification setting for this request
        /// </summary>
        public ICommunicationSetting CommunicationSetting { get; set; }
    }
}

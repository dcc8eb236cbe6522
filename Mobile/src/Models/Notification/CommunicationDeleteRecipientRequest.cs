using System;
using ELLEDEX.Shared.DataModel.Contracts.Notification;

namespace Mobile.Models.Notification
{
    /// <summary>
    /// Represents a request to delete a recipient from a notification setting
    /// </summary>
    public class CommunicationDeleteRecipientRequest : ICommunicationDeleteRecipientRequest
    {
        /// <summary>
        /// The notification setting this recipient belongs to
        /// </summary>
        public ICommunicationSetting CommunicationSetting { get; set; }

        /// <summary>
        /// The recipient id to delete
        /// </summary>
        public Int32 RecipientId { get; set; }
    }
}

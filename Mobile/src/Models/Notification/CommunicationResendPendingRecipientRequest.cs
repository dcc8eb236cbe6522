using System;
using ELLEDEX.Shared.DataModel.Contracts.Notification;

namespace Mobile.Models.Notification
{
    /// <summary>
    /// Represents a request to resend a pending verification recipient
    /// </summary>
    public class CommunicationResendPendingRecipientRequest : ICommunicationResendPendingRecipientRequest
    {
        /// <summary>
        /// The notification setting this recipient belongs to
        /// </summary>
        public ICommunicationSetting CommunicationSetting { get; set; }

        /// <summary>
        /// The recipient id to resend verification
        /// </summary>
        public Int32 RecipientId { get; set; }
    }
}

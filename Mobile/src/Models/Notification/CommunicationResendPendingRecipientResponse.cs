using System;
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Enumerations.Notification;

namespace Mobile.Models.Notification
{
    /// <summary>
    /// Represents a response to a resend recipient verification request
    /// </summary>
    public class CommunicationResendPendingRecipientResponse : ICommunicationResendPendingRecipientResponse
    {
        /// <summary>
        /// The notification setting response status
        /// </summary>
        public CommunicationResendPendingRecipientResponseStatus Status { get; set; }

        /// <summary>
        /// The error message (if there was an error processing the request)
        /// </summary>
        public String ErrorMessage { get; set; }
    }
}

using System;
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Enumerations.Notification;

namespace Mobile.Models.Notification
{
    /// <summary>
    /// Represents a response to a save notification setting request
    /// </summary>
    public class CommunicationSaveResponse : ICommunicationSaveResponse
    {
        /// <summary>
        /// The notification setting response status
        /// </summary>
        public CommunicationSaveResponseStatus Status { get; set; }

        /// <summary>
        /// The error message (if there was an error processing the request)
        /// </summary>
        public String ErrorMessage { get; set; }
    }
}

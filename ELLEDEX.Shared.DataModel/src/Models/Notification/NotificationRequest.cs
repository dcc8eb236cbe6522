using System.Collections.Generic;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    /// <summary>
    /// Class definition for a Notification Request
    /// </summary>
    public class NotificationRequest
    {
        /// <summary>
        /// List of NotificationMessages
        /// </summary>
        [JsonProperty("Messages")]
        public List<NotificationMessage> NotificationMessages { get; set; }
    }
}

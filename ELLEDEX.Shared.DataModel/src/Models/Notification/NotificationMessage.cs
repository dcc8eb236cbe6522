using System.Collections.Generic;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    /// <summary>
    /// Class definition for a Notification Message
    /// </summary>
    public class NotificationMessage
    {
        /// <summary>
        /// TemplateID - External Template ID passed from the caller
        /// </summary>
        public long TemplateID { get; set; }

        /// <summary>
        /// Account Number.
        /// </summary>
        public string AccountNumber { get; set; }

        /// <summary>
        /// MeterGroupID. If the Notification is for the CSR group, this parameter will be used to build the datasource.
        /// usage= MGID+'|usage'
        /// meterdetail= MGID+'|meterdetail' 
        /// </summary>
        public int MeterGroupID { get; set; }

        /// <summary>
        /// List of NotificationMessageParameters
        /// </summary>
        [JsonProperty("Parameters")]
        public List<NotificationMessageParameter> NotificationMessageParameters { get; set; }

    }
}

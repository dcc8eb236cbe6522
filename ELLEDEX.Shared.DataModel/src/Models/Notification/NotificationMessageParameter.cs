using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    /// <summary>
    /// NotificationMessage Parameters
    /// </summary>
    public class NotificationMessageParameter
    {
        /// <summary>
        /// Name of the Parameter
        /// </summary>
        [JsonProperty("Name")]
        public string Name { get; set; }

        /// <summary>
        /// Value of the Parameter
        /// </summary>
        [JsonProperty("Value")]
        public string Value { get; set; }
    }
}

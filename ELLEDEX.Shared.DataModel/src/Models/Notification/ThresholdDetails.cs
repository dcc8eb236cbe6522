/*
 * Base threshold record shared by the leak-detection, prepay and usage threshold classes, which
 * add their own value fields.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ELLEDEX.Shared.DataModel.Models.Notification
{
    /// <summary>
    /// Threshold
    /// </summary>
    [Serializable]
    public class ThresholdDetails : IThresholdDetails
    {
        public ThresholdType ThresholdType { get; set; }

        public int Counter { get; set; }

        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// The JSON name is spelled LastOccurrance, so stored documents must use that spelling for
        /// this value to bind.
        /// </summary>
        [JsonProperty("LastOccurrance")]
        public DateTime? LastOccurance { get; set; }

        public DateTime? LastExceptionDate { get; set; }

        /// <summary>
        /// False here; PrePayThresholdDetails overrides it to true.
        /// </summary>
        public virtual bool AccountManaged => false;
    }
}

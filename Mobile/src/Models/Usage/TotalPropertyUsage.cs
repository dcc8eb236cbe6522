/*
 * Total usage for one property, service type, usage type and interval as a single list of shared
 * Usage records, with JSON keys pinned by JsonProperty. Unlike PropertyUsage, the records are not
 * split per meter.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace Mobile.Models.Usage
{
    public class TotalPropertyUsage
    {
        [JsonProperty("PropertyId")]
        public int PropertyId { get; set; }

        [JsonProperty("ServiceType")]
        public ServiceType ServiceType { get; set; }

        [JsonProperty("UsageType")]
        public UsageType UsageType { get; set; }

        [JsonProperty("Interval")]
        public UsageInterval Interval { get; set; }

        [JsonProperty("Usage")]
        public List<ELLEDEX.Shared.DataModel.Models.Usage.Usage> Usage { get; set; }
    }
}

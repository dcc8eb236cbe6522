/*
 * Describes which usage data a property offers: for each service type, a list of usage type and
 * interval options, each with a start and an end date.
 */
using System;
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace Mobile.Models.Usage
{
    public class PropertyAvailableUsage
    { 
        /// <summary>
        /// JsonProperty fixes each JSON key, so renaming a C# property here does not change the
        /// wire format.
        /// </summary>
        [JsonProperty("Id")]
        public int Id { get; set; }

        [JsonProperty("AvailableUsage")]
        public List<AvailableType> AvailableUsage { get; set; }
    }

    public class AvailableType
    {
        [JsonProperty("ServiceType")]
        public ServiceType ServiceType { get; set; }

        [JsonProperty("Options")]
        public List<UsageTypeOption> Options { get; set; }
    }

    public class UsageTypeOption
    {
        [JsonProperty("UsageType")]
        public UsageType UsageType { get; set; }

        [JsonProperty("UsageInterval")]
        public UsageInterval UsageInterval { get; set; }

        [JsonProperty("Start")]
        public DateTime Start { get; set; }

        [JsonProperty("End")]
        public DateTime End { get; set; }
    }
}

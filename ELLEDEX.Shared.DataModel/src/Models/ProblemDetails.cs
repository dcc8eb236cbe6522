/*
 * Error payload with title, type, detail, status and instance fields, serialized under lowercase
 * names by both DataContract and Json.NET.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    [DataContract]
    public class ProblemDetails
    {
        /// <summary>
        /// Sets only Detail and Status, for example ('Not found', 404); Title, Type and Instance
        /// stay null until assigned.
        /// </summary>
        public ProblemDetails(string detail, int status)
        {
            Detail = detail;
            Status = status;
        }
        
        [DataMember]
        [JsonProperty("title")]
        public string Title { get; set; }

        [DataMember]
        [JsonProperty("type")]
        public string Type { get; set; }

        [DataMember]
        [JsonProperty("detail")]
        public string Detail { get; set; }

        [DataMember]
        [JsonProperty("status")]
        public int Status { get; set; }
        
        [DataMember] 
        [JsonProperty("instance")] 
        public string Instance { get; set; }
    }
}

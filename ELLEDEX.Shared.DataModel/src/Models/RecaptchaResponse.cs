/*
 * Reply of a reCAPTCHA verification. The challenge_ts and error-codes JSON fields map onto named
 * properties, and the other fields bind by property name.
 */
using System;
using Newtonsoft.Json;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class RecaptchaResponse
    {
        public bool Success { get; set; }

        [JsonProperty("challenge_ts")]
        public DateTime ChallengeTimestamp { get; set; }

        public string Hostname { get; set; }

        [JsonProperty("error-codes")]
        public string[] ErrorCodes { get; set; }
    }
}

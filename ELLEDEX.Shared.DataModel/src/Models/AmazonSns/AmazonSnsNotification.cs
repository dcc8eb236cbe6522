/*
 * Classes that Newtonsoft.Json deserializes an Amazon SNS notification into, together with the
 * Amazon SES event it can carry. The outer class is the SNS envelope, and its Message text is
 * itself JSON. The nested classes model that inner event: a Message root with mail metadata, plus
 * one object per event kind, such as bounce, complaint, delivery, open, click, reject and
 * rendering failure. A separate SubscriptionConfirmation class mirrors the envelope fields for
 * subscription handshakes.
 */
using System;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace ELLEDEX.Shared.DataModel.Models.AmazonSns
{
    public class AmazonSnsNotification
    {
        /// <summary>
        /// The envelope field is named Message, but C# forbids a property and a nested type with
        /// the same name in one class. The property is therefore renamed, and JsonProperty keeps
        /// the wire name.
        /// </summary>
        [JsonProperty("Message")]
        public string MessageValue { get; set; }
        public string MessageId { get; set; }
        public string Signature { get; set; }
        public string SignatureVersion { get; set; }
        public string SigningCertUrl { get; set; }
        public string SubscribeUrl { get; set; }
        public string UnsubscribeUrl { get; set; }
        public DateTime Timestamp { get; set; }
        public string Token { get; set; }
        public string TopicArn { get; set; }
        public string Type { get; set; }

        /// <summary>
        /// Root of the inner event JSON. Usually only the object matching EventType is filled in,
        /// and the others stay null.
        /// </summary>
        public class Message
        {
            [JsonProperty("eventType")]
            public string EventType { get; set; }

            [JsonProperty("mail")]
            public Mail Mail { get; set; }
            /// <summary>
            /// These properties have no JsonProperty attribute. Newtonsoft.Json matches names
            /// case-insensitively when deserializing, so lower-case keys such as "bounce" still
            /// bind to them.
            /// </summary>
            public Bounce Bounce { get; set; }
            public Complaint Complaint { get; set; }
            public Delivery Delivery { get; set; }
            public Open Open { get; set; }
            public Click Click { get; set; }
            public Reject Reject { get; set; }

            /// <summary>
            /// The event JSON names this object "failure", so the attribute maps it onto the
            /// RenderFailure property.
            /// </summary>
            [JsonProperty("failure")]
            public RenderFailure RenderFailure { get; set; }
        }

        public class Mail
        {
            [JsonProperty("timestamp")]
            public DateTime Timestamp { get; set; }

            [JsonProperty("messageId")]
            public string MessageId { get; set; }

            [JsonProperty("source")]
            public string Source { get; set; }

            [JsonProperty("destination")]
            public IEnumerable<string> Destination { get; set; }

            [JsonProperty("headers")]
            public Header[] Headers { get; set; }

            [JsonProperty("tags")]
            public TagInfo Tags { get; set; }
        }

        public class Header
        {
            [JsonProperty("name")]
            public string Name { get; set; }

            [JsonProperty("value")]
            public string Value { get; set; }
        }

        /// <summary>
        /// SES reports each tag as an array of strings, keyed by names that include a colon. Those
        /// names cannot be C# identifiers, so each one is mapped through JsonProperty.
        /// </summary>
        public class TagInfo
        {
            [JsonProperty("ses:configuration-set")]
            public string[] ConfigurationSet { get; set; }

            [JsonProperty("ses:source-ip")]
            public string[] SourceIp { get; set; }

            [JsonProperty("ses:from-domain")]
            public string[] FromDomain { get; set; }

            [JsonProperty("ses:caller-identity")]
            public string[] CallerIdentity { get; set; }

            [JsonProperty("UtilityId")]
            public string[] UtilityIdValue { get; set; }

            /// <summary>
            /// Parses the first UtilityId tag value as an integer. It returns null when the array
            /// is null or empty, or when the first value is not an integer. For example, ["42","7"]
            /// gives 42, and ["abc"] gives null.
            /// </summary>
            public int? UtilityId()
            {
                return int.TryParse(UtilityIdValue?.FirstOrDefault(), out int utilityId) ? (int?)utilityId : null;
            }
        }

        public class Bounce
        {
            public string BounceType { get; set; }
            public string BounceSubType { get; set; }
            public IEnumerable<BouncedRecipients> BouncedRecipients { get; set; }
            public DateTime Timestamp { get; set; }
            public string FeedbackId { get; set; }
            public string ReportingMTA { get; set; }
        }

        public class BouncedRecipients
        {
            public string EmailAddress { get; set; }
            public string Action { get; set; }
            public string Status { get; set; }
            public string DiagnosticCode { get; set; }
        }

        public class Complaint
        {
            public string UserAgent { get; set; }
            public IEnumerable<ComplaintRecipient> ComplainedRecipients { get; set; }
            public string ComplaintFeedbackType { get; set; }
            public DateTime ArrivalDate { get; set; }
            public DateTime Timestamp { get; set; }
            public string FeedbackId { get; set; }
        }

        public class ComplaintRecipient
        {
            public string EmailAddress { get; set; }
        }

        public class Delivery
        {
            public DateTime Timestamp { get; set; }
            public int ProcessingTimeMillis { get; set; }
            public IEnumerable<string> Recipients { get; set; }
            public string SmtpResponse { get; set; }
            public string ReportingMTA { get; set; }
        }

        public class Open
        {
            public string IpAddress { get; set; }
            public string Timestamp { get; set; }
            public string UserAgent { get; set; }
        }

        public class Click
        {
            public string IpAddress { get; set; }
            public string Link { get; set; }
            public string Timestamp { get; set; }
            public string UserAgent { get; set; }

            /// <summary>
            /// Maps each link tag name to its list of values.
            /// </summary>
            [JsonProperty("linkTags")]
            public Dictionary<string, string[]> LinkTags { get; set; }
        }

        public class Send
        {
            public string Timestamp { get; set; }
            public string Source { get; set; }
        }

        public class Reject
        {
            public string Reason { get; set; }
        }

        public class RenderFailure
        {
            public string ErrorMessage { get; set; }
            public string TemplateName { get; set; }
        }

        public class SubscriptionConfirmation
        {
            public string Message { get; set; }

            public string MessageId { get; set; }

            public string Signature { get; set; }

            public string SignatureVersion { get; set; }

            public string SigningCertUrl { get; set; }

            public string SubscribeUrl { get; set; }

            public DateTime Timestamp { get; set; }

            public string Token { get; set; }

            public string TopicArn { get; set; }

            public string Type { get; set; }
        }
    }
}

/*
 * Extends MailMessage with push tags, delivery state, a captured exception, a utility id and a
 * configuration set name, and converts implicitly to an Amazon SES SendEmailRequest. The
 * conversion copies the To, CC and Bcc addresses as strings, the sender, the subject, the body as
 * text or HTML, and the reply-to addresses, then tags the request with the utility id.
 */
using Amazon.SimpleEmail.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class Alert : MailMessage
    {
        public string PushUtilityUserTag { get; set; }

        public string PushDeviceTag { get; set; }

        public bool Delivered { get; set; }

        public Exception Exception { get; set; }
        public int? UtilityId { get; set; }
        public string ConfigurationSet { get; set; }

        public static implicit operator SendEmailRequest(Alert alert)
        {
            var destination = new Destination
            {
                ToAddresses = alert.To.Select(m => m.ToString()).ToList(),
                CcAddresses = alert.CC.Select(m => m.ToString()).ToList(),
                BccAddresses = alert.Bcc.Select(m => m.ToString()).ToList()
            };

            // A null From leaves Source null.
            var source = alert.From?.ToString();

            var content = new Content(alert.Subject);

            // Only one of Text or Html is set, chosen by IsBodyHtml.
            var bodyValue = !alert.IsBodyHtml ?
                new Body { Text = new Content(alert.Body) }
                : new Body { Html = new Content(alert.Body) };

            var alertToSend = new SendEmailRequest
            {
                Destination = destination,
                Source = source,
                Message = new Message(content, bodyValue)
            };
            // Reply-to entries give only their bare Address, while To, CC and Bcc use ToString.
            alertToSend.ReplyToAddresses = alert.ReplyToList.Select(a => a.Address).ToList();
            // Uses "ValdeTo" only when ConfigurationSet is null; an empty string is passed through
            // as is.
            alertToSend.ConfigurationSetName = alert.ConfigurationSet ?? "ValdeTo";
            // A null UtilityId interpolates to an empty tag value.
            alertToSend.Tags = new List<MessageTag>()
            {
                new MessageTag(){Name ="UtilityId", Value = $"{alert.UtilityId}"}
            };
            return alertToSend;
        }
    }
}

// Stand-in for Amazon.SimpleEmail.Model (AWSSDK.SimpleEmail, the Amazon SES SDK, which no
// registry here serves): only the request shapes that MM.Shared.DataModel's Alert builds. It
// sends nothing.
using System.Collections.Generic;

namespace Amazon.SimpleEmail.Model
{
    public class SendEmailRequest
    {
        public Destination Destination { get; set; }
        public string Source { get; set; }
        public Message Message { get; set; }
        public List<string> ReplyToAddresses { get; set; }
        public string ConfigurationSetName { get; set; }
        public List<MessageTag> Tags { get; set; }
    }

    public class Destination
    {
        public List<string> ToAddresses { get; set; }
        public List<string> CcAddresses { get; set; }
        public List<string> BccAddresses { get; set; }
    }

    /// <summary>
    /// Unlike the SDK's Message, this one has no parameterless constructor.
    /// </summary>
    public class Message
    {
        public Message(Content subject, Body body)
        {
            Subject = subject;
            Body = body;
        }

        public Content Subject { get; set; }
        public Body Body { get; set; }
    }

    public class Body
    {
        public Content Text { get; set; }
        public Content Html { get; set; }
    }

    /// <summary>
    /// Unlike the SDK's Content, this one has no parameterless constructor and no Charset property.
    /// </summary>
    public class Content
    {
        public Content(string data)
        {
            Data = data;
        }

        public string Data { get; set; }
    }

    public class MessageTag
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }
}

/*
 * Describes the XML for a low-balance event: a lowBalanceEvents root in the prepay schema
 * namespace holding one lowBalanceEvent with account, member number, threshold and current
 * balance.
 */
using System.Xml;
using System.Xml.Serialization;
using ELLEDEX.Shared.DataModel.CustomAttributes;


namespace ELLEDEX.Shared.DataModel.Models.Notification.PrePay
{
    [Identifier("LOWBALANCE")]
    [XmlRoot("lowBalanceEvents", Namespace = "http://events.example/prepay/schema")]
    public class LowBalanceEventLanraRen : XmlNotificationLanraRen<LowBalanceEventLanraRen>
    {
        /// <summary>
        /// Declares the ns prefix for the schema namespace so elements are written ns-prefixed; the
        /// value is rebuilt on every read.
        /// </summary>
        [XmlNamespaceDeclarations]
        public XmlSerializerNamespaces Xmlns => new XmlSerializerNamespaces(
            new[] {
                new XmlQualifiedName("ns", "http://events.example/prepay/schema")
            });


        [XmlElement("lowBalanceEvent")]
        public LowBalanceEvent LowBalanceEvent { get; set; }
    }

    public class LowBalanceEvent
    {
        [XmlElement("accountNbr")] public string AccountNumber { get; set; }

        [XmlElement("memberNbr")] public long ConsumerId { get; set; }

        [XmlElement("thresholdLimit")] public string LowBalanceThreshold { get; set; }

        [XmlElement("currentBalance")] public string PrepayBalance { get; set; }
    }
}

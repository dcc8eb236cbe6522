using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Alerts
{
    /// <summary>
    /// A phone carrier offered for a text recipient.
    /// </summary>
    public class PhoneCarrierOption
    {
        public PhoneCarrier PhoneCarrier { get; set; }

        public string PhoneCarrierDisplay { get; set; }

        public override string ToString() => PhoneCarrierDisplay;
    }
}

/*
 * Plain settings for one real-time metering device: identifiers, an install code, a MAC address,
 * and a multiplier that stays null when not given.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Models.MeterRealTimeDeviceDetails
{
    public class RainforestEagle
    {
        public string GUID { get; set; }
        public decimal? Multiplier { get; set; }
        public string CloudID { get; set; }
        public string InstallCode { get; set; }
        public string MACAddress { get; set; }
    }
}

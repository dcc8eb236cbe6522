/*
 * A circuit made of an array of devices, each with an id and a nullable multiplier, plus a flag
 * for single-phase wiring.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Models.MeterRealTimeDeviceDetails
{
    public class VutilityHotdropCircuit
    {
        public Hotdrop[] Devices { get; set; }

        public bool IsOnePhase { get; set; }
    }
    
    public class Hotdrop
    {
        public string HotdropId { get; set; }
        
        public decimal? Multiplier { get; set; }
    }
}

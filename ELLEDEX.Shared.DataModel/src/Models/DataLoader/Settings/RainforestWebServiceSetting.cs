/*
 * Settings for a Rainforest web service load. Demand averaging is on by default and needs a
 * minimum of 10 reads, both set through initialized backing fields. The maximum usage gap in
 * minutes stays nullable with no default.
 */
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class RainforestWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        private bool _demandAverageEnabled = true;
        public bool DemandAverageEnabled
        {
            get { return _demandAverageEnabled; }
            set { _demandAverageEnabled = value; }
        }

        private int _demandAverageMinReads = 10;
        public int DemandAverageMinReads
        {
            get { return _demandAverageMinReads; }
            set { _demandAverageMinReads = value; }
        }

        public int? MaxUsageGapMinutes { get; set; }
    }
}

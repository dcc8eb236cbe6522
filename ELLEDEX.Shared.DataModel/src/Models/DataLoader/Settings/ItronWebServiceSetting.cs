/*
 * Settings for an Itron web service load that supply built-in defaults. Each defaulted getter
 * checks its backing field and, while the field is null, stores the default array or string there
 * and returns it. Assigning null resets a property, so the next read brings back the default.
 */
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class ItronWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        private string _meterNumberProperty;
        
        private int[] _deliveredChannelIds;
        public int[] DeliveredChannelIds
        {
            // Example: if the property is never set, the first read creates {5, 15, 21}, and later
            // reads return that same stored array.
            get { return _deliveredChannelIds ?? (_deliveredChannelIds = new[] { 5, 15, 21 }); }
            set { _deliveredChannelIds = value; }
        }

        private int[] _generationChannelIds;
        public int[] GenerationChannelIds
        {
            get { return _generationChannelIds ?? (_generationChannelIds = new[] { 16, 37 }); }
            set { _generationChannelIds = value; }
        }

        public string ItronMeterTypeProperty
        {
            // Backed by _meterNumberProperty; defaults to "EntryType".
            get { return _meterNumberProperty ?? (_meterNumberProperty = "EntryType"); }
            set { _meterNumberProperty = value; }
        }

        private string[] _statusRefAcceptCodes;
        public string[] StatusRefAcceptCodes
        {
            get { return _statusRefAcceptCodes ?? (_statusRefAcceptCodes = new[] { "VEESET1PV" }); }
            set { _statusRefAcceptCodes = value; }
        }

        private string[] _statusRefRejectCodes;
        public string[] StatusRefRejectCodes
        {
            get { return _statusRefRejectCodes ?? (_statusRefRejectCodes = new[] { "ESTIMATED" }); }
            set { _statusRefRejectCodes = value; }
        }

        public bool Create15MinuteDemand { get; set; }
    }
}

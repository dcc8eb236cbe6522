using Newtonsoft.Json;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class ArrangementDurationItem : IArrangementDurationItem
    {
        /// <summary>
        /// Json.NET calls this constructor. The group parameter lets the interface typed Group be
        /// deserialized as the concrete ArrangementDurationGroup.
        /// </summary>
        [JsonConstructor]
        public ArrangementDurationItem(ArrangementDurationGroup group = null)
        {
            Group = group;
        }

        /// <summary>
        /// Control state
        /// </summary>
        public bool Disabled { get; set; }

        /// <summary>
        /// Arrangement duration group
        /// </summary>
        public IArrangementDurationGroup Group { get; set; }

        /// <summary>
        /// Selected control state
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>
        /// Display value
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Arrangement duration option value
        /// </summary>
        public string Value { get; set; }
    }
}

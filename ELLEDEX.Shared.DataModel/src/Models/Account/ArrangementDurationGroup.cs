/*
 * Plain data model for a named group of arrangement duration options, with a flag that marks the
 * whole group as disabled.
 */
using Newtonsoft.Json;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace ELLEDEX.Shared.DataModel.Models.Account
{
    public class ArrangementDurationGroup : IArrangementDurationGroup
    {
        /// <summary>
        /// Selected control state
        /// </summary>
        public bool Disabled { get; set; }

        /// <summary>
        /// Group name
        /// </summary>
        public string Name { get; set; }
    }
}

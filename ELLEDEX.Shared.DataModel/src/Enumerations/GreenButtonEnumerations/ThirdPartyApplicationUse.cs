/*
 * A serializable lookup from numeric application use codes 1 to 5 to display names, created fresh
 * for each instance.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    [Serializable]
    public class ThirdPartyApplicationUse
    {
        /// <summary>
        /// Reading a code outside 1 to 5 through the indexer throws KeyNotFoundException;
        /// TryGetValue avoids that.
        /// </summary>
        public Dictionary<ushort, string> appUse { get; set; }
        public ThirdPartyApplicationUse()
        {
            appUse = new Dictionary<ushort, string>()
            {
                { 1, "Energy Management" },
                { 2, "Analytical" },
                { 3, "Governmental" },
                { 4, "Academic" },
                { 5, "Law Enforcement" },
            };
        }
    }
}

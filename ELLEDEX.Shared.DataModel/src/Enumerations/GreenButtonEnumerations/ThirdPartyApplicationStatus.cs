/*
 * A serializable lookup from numeric status codes 1 to 4 to display names. Each constructor call
 * builds a new table.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    [Serializable]
    public class ThirdPartyApplicationStatus
    {
        /// <summary>
        /// The dictionary is publicly settable, so a caller can replace the whole table or change
        /// its entries.
        /// </summary>
        public Dictionary<ushort, string> appStatus { get; set; }
        public ThirdPartyApplicationStatus()
        {
            appStatus = new Dictionary<ushort, string>()
            {
                { 1, "Development" },
                { 2, "Review/Test" },
                { 3, "Live" },
                { 4, "Remove" },
            };
        }
    }
}

/*
 * A serializable lookup from numeric application type codes 1 to 4 to display names.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    [Serializable]
    public class ThirdPartyApplicationType
    {
        /// <summary>
        /// Each instance builds its own dictionary, so edits to one instance do not affect another.
        /// </summary>
        public Dictionary<ushort, string> appType { get; set; }
        public ThirdPartyApplicationType()
        {
            appType = new Dictionary<ushort, string>()
            {
                { 1, "Web" },
                { 2, "Desktop" },
                { 3, "Mobile" },
                { 4, "Device" },
            };
        }
    }
}

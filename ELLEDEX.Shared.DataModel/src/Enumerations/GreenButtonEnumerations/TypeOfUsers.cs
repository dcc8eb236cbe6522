/*
 * A serializable lookup from user type codes 1 to 3 to display names.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    [Serializable]
    public class TypeOfUsers
    {
        /// <summary>
        /// Unlike the other lookup tables here, this one uses int keys instead of ushort, so
        /// callers pass int codes.
        /// </summary>
        public Dictionary<int, string> UserType { get; set; }
        public TypeOfUsers()
        {
            UserType = new Dictionary<int, string>()
            {
                { 1, "Standard User" },
                { 2, "Community Choice Aggregator" },
                { 3, "Energy Efficiency Finance" },
            };
        }
    }
}

using System;
using ELLEDEX.Shared.DataModel.Contracts.Utility;

namespace ELLEDEX.Shared.DataModel.Models.Utility
{
    /// <summary>
    /// Argument type for an ordered, comma-separated list of T members; only members that carry
    /// TAttribute are offered.
    /// </summary>
    public class UtilityOverrideArgumentOrderedList<T, TAttribute> : IUtilityOverrideArgumentOrderedList where T : struct, Enum where TAttribute : Attribute
    {
        public Type EnumType => typeof(T);
        public Type EnumAttribute => typeof(TAttribute);
    }
}

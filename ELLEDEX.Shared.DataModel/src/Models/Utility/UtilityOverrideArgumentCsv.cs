using System;
using ELLEDEX.Shared.DataModel.Contracts.Utility;

namespace ELLEDEX.Shared.DataModel.Models.Utility
{
    /// <summary>
    /// Argument type for a comma-separated list of T members, shown as checkboxes.
    /// </summary>
    public class UtilityOverrideArgumentCsv<T> : IUtilityOverrideArgumentCsv where T : struct, Enum
    {
        public Type EnumType => typeof(T);
    }
}

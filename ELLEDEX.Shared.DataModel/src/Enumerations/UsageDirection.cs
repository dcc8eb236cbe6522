using ELLEDEX.Shared.DataModel.CustomAttributes;
using System;
using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Indicate whether the meter is receiving or delivering electricity or other utility type.
    /// </summary>
    [Serializable]
    public enum UsageDirection
    {
        /// <summary>
        /// Delivered is 1 and Received is 2; 0 is not a defined direction.
        /// </summary>
        [Name("Enum_UsageDirection_Delivered", typeof(Resource), false)]
        Delivered = 1,

        [Name("Enum_UsageDirection_Received", typeof(Resource), false)]
        Received = 2
    }
}

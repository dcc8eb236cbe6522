using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Over is 1 and Under is 2, so a default 0 matches neither and must be treated as unset.
    /// </summary>
    [Serializable]
    public enum ThresholdComparison
    {
        /// <summary>
        /// Typically fires on event where value is greater than the threshold.
        /// </summary>
        [LocalizedDescription("ThresholdComparison_Over", typeof(Resource))]
        Over = 1,

        /// <summary>
        /// Typically fires on event where value is less than the threshold.
        /// </summary>
        [LocalizedDescription("ThresholdComparison_Under", typeof(Resource))]
        Under = 2
    }
}

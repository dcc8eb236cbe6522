/*
 * Declares a replacement type for a given region, with a priority that defaults to 0.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class ReplacementAttribute : Attribute
    {
        public Int32 Priority { get; private set; }
        public Type ReplacementType { get; private set; }
        public Region Region { get; private set; }

        /// <summary>
        /// All three values have private setters, so they are fixed once the attribute is
        /// constructed.
        /// </summary>
        public ReplacementAttribute(Type replacementType, Region region, int priority = 0)
        {
           
            ReplacementType = replacementType;
            Priority = priority;
            Region = region;
        }
    }
}

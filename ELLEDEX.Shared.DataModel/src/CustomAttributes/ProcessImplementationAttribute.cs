/*
 * Tags an implementation with the utility process types it handles. The params array is kept as
 * given.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class ProcessImplementationAttribute : Attribute
    {
        public UtilityProcessType[] ProcessType { get; }

        public ProcessImplementationAttribute(params UtilityProcessType[] type)
        {
            ProcessType = type;
        }
    }
}

using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class UtilityProcessDataSourceTypeAttribute : Attribute
    {
        /// <summary>
        /// The data source type that a utility process type loads into.
        /// </summary>
        public UtilityProcessDataSourceType Type { get; set; }

        public UtilityProcessDataSourceTypeAttribute(UtilityProcessDataSourceType type)
        {
            Type = type;
        }
    }
}

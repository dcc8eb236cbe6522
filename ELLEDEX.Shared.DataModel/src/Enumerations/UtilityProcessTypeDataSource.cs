/*
 * Reads the data source type declared on a UtilityProcessType member through its attribute, and
 * returns Undefined when GetAttribute yields no attribute.
 */
using System;
using ELLEDEX.Shared.DataModel.Helpers;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public static class UtilityProcessTypeDataSource
    {
        public static UtilityProcessDataSourceType DataSourceType(this UtilityProcessType utilityProcessType)
        {
            return utilityProcessType.GetAttribute<CustomAttributes.UtilityProcessDataSourceTypeAttribute>()?.Type ?? UtilityProcessDataSourceType.Undefined;
        }
    }
}

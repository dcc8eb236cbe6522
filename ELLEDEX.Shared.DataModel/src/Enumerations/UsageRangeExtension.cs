/*
 * Derives a point limit and a display order for UsageRange members from attributes placed on them.
 */
using System;
using System.Linq;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public static class UsageRangeExtension
    {
        public static int GetMaxNumberOfPoints(this UsageRange range)
        {
            var rangeInfoAttribute = range.GetAttribute<RangeInfoAttribute>();
            // Divides the Whole span by the Part span to count the parts in a range, then allows
            // 20 times that many points. For example, a Whole of 60 over a Part of 15 gives 4, so
            // the method returns 80.
            var pointsCount = rangeInfoAttribute.Whole
                .GetAttribute<TimeSpanAttribute>().TimeSpan / rangeInfoAttribute.Part
                .GetAttribute<TimeSpanAttribute>().TimeSpan;
            return pointsCount * 20;
        }
        
        public static UsageRange[] GetUsageRangesOrdered()
        {
            var arr = (UsageRange[])Enum.GetValues(typeof(UsageRange));
            // OrderBy is stable, so members with equal OrderEnumAttribute values keep their enum
            // order.
            return arr.OrderBy(r => r.GetAttribute<OrderEnumAttribute>().Value).ToArray();
        }        
    }
}

/*
 * Classifies UsageType values and supplies the rule for merging two readings of one type.
 * CombineUsageValues chooses its lambda from the same checks, so changing the additive set changes
 * how readings merge.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public static class UsageTypeExtensions
    {
        /// <summary>
        /// AdditiveUsageTypes hands out this same array, so writing into the returned array changes
        /// what IsAdditive reports.
        /// </summary>
        private static readonly UsageType[] _additiveUsageTypes =
        {
            UsageType.Consumption, UsageType.Dollar, UsageType.ConsumptionEstimated, UsageType.ApparentConsumption,
            UsageType.Adjusted, UsageType.ReactiveConsumption
        };

        public static UsageType AlternativeType(this UsageType type)
        {
            switch (type)
            {
                case UsageType.Consumption:
                    return UsageType.Demand;
                case UsageType.Demand:
                    return UsageType.Consumption;
                case UsageType.ReactiveConsumption:
                    return UsageType.ReactiveDemand;
                case UsageType.ReactiveDemand:
                    return UsageType.ReactiveConsumption;
                case UsageType.ApparentConsumption:
                    return UsageType.ApparentDemand;
                case UsageType.ApparentDemand:
                    return UsageType.ApparentConsumption;
                default:
                    // Types with no counterpart, such as Dollar, map to themselves.
                    return type;
            }
        }

        public static UsageType[] AdditiveUsageTypes() => _additiveUsageTypes;

        public static bool IsAdditive(this UsageType type) => _additiveUsageTypes.Contains(type);

        public static bool IsApparent(this UsageType type) =>
            type == UsageType.ApparentConsumption || type == UsageType.ApparentDemand;

        public static bool IsReactive(this UsageType type) =>
            type == UsageType.ReactiveConsumption || type == UsageType.ReactiveDemand;

        public static bool IsAveraged(this UsageType type) => type == UsageType.PowerFactor;

        public static Func<float?, float?, float?> CombineUsageValues(this UsageType type)
        {
            if (IsAdditive(type))
                return (a, b) => a.HasValue || b.HasValue ? a.GetValueOrDefault() + b.GetValueOrDefault() : (float?) null;
            if (type == UsageType.PowerFactor)
                return (a, b) => !a.HasValue && !b.HasValue ? (float?) null : new float?[] {a, b}.Average();
            // Returns a only when both values are present and a is larger, otherwise b. So 5 and 7
            // give 7, and equal values give b.
            return (a, b) => a > b && a.HasValue && b.HasValue ? a : b;
        }
    }
}

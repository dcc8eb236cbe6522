/*
 * A field attribute listing the UsageUnit values passed as params. The field is readonly, but the
 * array it holds can still be changed through Value.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class UsageUnitAttribute : Attribute , IAttribute<UsageUnit[]>
    {
        private readonly UsageUnit[] value;

        public UsageUnitAttribute(params UsageUnit[] value)
        {
            this.value = value;
        }

        public UsageUnit[] Value
        {
            get
            {
                return this.value;
            }
        }
    }
}

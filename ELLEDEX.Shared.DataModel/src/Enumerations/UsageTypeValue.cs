/*
 * A field attribute holding the UsageType values passed as params. Value returns the same array
 * instance it received, so a change to that array shows in every later read of this attribute
 * object.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class UsageTypeValue : Attribute, IAttribute<UsageType[]>
    {
        private UsageType[] usageType;

        public UsageTypeValue(params UsageType[] value)
        {            
            this.usageType = value;
        }

        public UsageType[] Value
        {
            get
            {
                return this.usageType;
            }
        }
    }
}

/*
 * An attribute carrying ServiceType values passed as params. It declares no AttributeUsage, so the
 * defaults apply: any target, and one instance per element.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public sealed class ServiceTypeValue : Attribute, IAttribute<ServiceType[]>
    {
        private ServiceType[] serviceType;

        public ServiceTypeValue(params ServiceType[] value)
        {
            this.serviceType = value;
        }

        public ServiceType[] Value
        {
            get
            {
                return this.serviceType;
            }
        }
    }
}

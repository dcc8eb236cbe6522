/*
 * Lists the dynamic form control properties that apply to a member.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class DynamicFormsControlPropertiesAttribute : Attribute
    {
        public List<DynamicFormControlProperties> Properties { get; private set; }

        public DynamicFormsControlPropertiesAttribute(params DynamicFormControlProperties[] properties)
        {
            // The params array is copied into a new List. A null array gives a null list instead
            // of throwing.
            Properties = properties?.ToList();
        }
    }
}

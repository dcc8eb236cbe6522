/*
 * A data-free marker attribute; code that reads it only checks whether it is present.
 */
using System;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class CustomerEditableAttribute  : Attribute
    {
        public CustomerEditableAttribute()
        {
        }
    }
}

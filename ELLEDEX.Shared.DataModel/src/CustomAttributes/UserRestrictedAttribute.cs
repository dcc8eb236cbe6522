using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    /// <summary>
    /// A marker attribute with no data; only its presence on a member matters.
    /// </summary>
    public class UserRestrictedAttribute : Attribute
    {
        public UserRestrictedAttribute()
        {
        }
    }
}

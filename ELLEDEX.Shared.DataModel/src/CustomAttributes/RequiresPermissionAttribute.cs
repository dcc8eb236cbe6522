/*
 * Combines the given secondary permissions into a single flags value.
 */
using System;
using System.Linq;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public class RequiresPermissionAttribute : Attribute
    {
        public SecondaryPermission Permission { get; }

        public RequiresPermissionAttribute(params SecondaryPermission[] permissions)
        {
            // The permissions are ORed together, so values 1 and 4 give 5. Passing none gives 0.
            this.Permission = permissions.Any()
                ? permissions.Aggregate((p, p1) => p | p1)
                : 0;
        }
    }
}

/*
 * Formats a SecondaryPermission flag set as a comma-separated list of names, with optional name
 * overrides, and tests whether a given set satisfies a requested one.
 */
using System.Collections.Generic;
using System.Linq;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public static class SecondaryPermissionExtensions
    {
        public static string ToStringFormatted(this SecondaryPermission permission, Dictionary<string, string> overrides = null) =>
            string.Join(", ", from p in permission.FlagsToList<SecondaryPermission>() select p.GetName(overrides));

        /// <summary>
        /// ConsumerAccess satisfies any request. Otherwise, for example, a request of 0b011 against
        /// a given set of 0b010 compares 2 &gt;= 3 and fails.
        /// </summary>
        public static bool Has(this SecondaryPermission givenPermission, SecondaryPermission permissions) =>
            givenPermission.HasFlag(SecondaryPermission.ConsumerAccess) || (permissions & givenPermission) >= permissions;
    }    
}

/*
 * Byte-backed kinds of building access request, each labelled through a localized resource key.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum AccountBuildingAccessType : byte
    {
        /// <summary>
        /// No explicit values, so TenantAccountRequest is 0 and the default, then 1 and 2.
        /// </summary>
        [Name("Global_Text_Tenant", typeof(Resource))]
        TenantAccountRequest,

        [Name("Global_Text_Owner", typeof(Resource))]
        OwnerBuildingRequest,

        [Name("AccountBuildingAccessType_AuthorizedWholeBuildingRequest", typeof(Resource))]
        AuthorizedWholeBuildingRequest
    }
}

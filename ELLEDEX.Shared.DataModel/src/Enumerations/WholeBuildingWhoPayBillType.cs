/*
 * Three bill-responsibility choices numbered 1 to 3, with no 0 member. Their Resource entries are
 * named under WholeBuilding_TimeOfRent rather than after this enum, so search that prefix to find
 * the texts.
 */
using ELLEDEX.Globalization;
using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum WholeBuildingWhoPayBillType
    {
        [Name(nameof(Resource.WholeBuilding_TimeOfRent_OwnerPaysBill), typeof(Resource))]
        OwnerIsResponsible=1,
        [Name(nameof(Resource.WholeBuilding_TimeOfRent_OwnerPaysSomeTenantPaysSome), typeof(Resource))]
        OwnerSomeTenantSome=2,
        [Name(nameof(Resource.WholeBuilding_TimeOfRent_TenantPaysBill), typeof(Resource))]
        TenantIsResponsible = 3
    }
}

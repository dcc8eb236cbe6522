/*
 * Authorization states whose Name texts are given inline with a null type. Revoked is 0, so a
 * default value reads as Revoked.
 */
using ELLEDEX.Globalization;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum AuthorizationStatus
    {
        [Name("Revoked",null)]Revoked = 0,
        [Name("Active",null)]Active = 1,
        [Name("Denied",null)]Denied = 2
    }
}

/*
 * Three search options numbered implicitly from 1: Account 1, ServiceLocation 2, User 3. No member
 * is 0. Each Name attribute passes a Resource entry name through nameof.
 */
using ELLEDEX.Globalization;
using ELLEDEX.Globalization.Resources;

namespace ELLEDEX.Shared.DataModel.Enumerations.Account
{
    public enum AccountLookupSearchOption
    {
        [Name(nameof(Resource.Enum_AccountLookupSearchOption_Account), typeof(Resource))]
        Account = 1,
        [Name(nameof(Resource.Enum_AccountLookupSearchOption_ServiceLocation), typeof(Resource))]
        ServiceLocation,
        [Name(nameof(Resource.Enum_AccountLookupSearchOption_User), typeof(Resource))]
        User
    }
}

/*
 * Service steps, each labelled through a localized resource key, numbered from 1 in declaration
 * order.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum CcbServiceStep
    {
        /// <summary>
        /// Only ServiceOption has an explicit value, so each later step takes the next number:
        /// ServiceInfo is 2 and CustomerInfo 10; inserting a member renumbers everything after it.
        /// </summary>
        [Name("Global_Text_Service_Option", typeof(Resource))]
        ServiceOption = 1,

        [Name("Global_Text_Service_Information", typeof(Resource))]
        ServiceInfo,

        [Name("Global_Text_Service_Date", typeof(Resource))]
        ServiceDate,

        [Name("Global_Text_Billing_Information", typeof(Resource))]
        BillingInfo,

        /// <summary>
        /// AccountFees is labelled with the Account Information key.
        /// </summary>
        [Name("Global_Text_Account_Information", typeof(Resource))]
        AccountFees,

        [Name("Global_Text_Final", typeof(Resource))]
        Final,

        [Name("Enum_CCBServiceStep_New_Customer_Match_Confirmation", typeof(Resource))]
        NewCustomerMatch,

        [Name("Enum_CCBServiceStep_New_Customer_Confirmation", typeof(Resource))]
        NewCustomerConfirmation,

        [Name("Global_Text_Summary", typeof(Resource))]
        Summary,

        [Name("Global_Text_Customer_Information", typeof(Resource))]
        CustomerInfo
    }
}

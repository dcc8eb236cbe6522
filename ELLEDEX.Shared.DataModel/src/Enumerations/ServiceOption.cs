/*
 * Holds two enums: ServiceOption names the kind of service change, and ServiceStep names the
 * steps. Each step carries a Name Resource key, and five steps also carry a Description from "Step
 * 1" to "Step 5". Step values aren't declared in numeric order.
 */
using ELLEDEX.Globalization.Resources;
using System;
using System.ComponentModel;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Enum for showing service option model while adding water from multiple
    /// account in one action.
    /// </summary>
    public enum ServiceOption
    {
        /// <summary>
        /// Any reference to Add raises an obsolete warning, but the value 1 still converts to it.
        /// </summary>
        [Obsolete]
        Add = 1,
        Transfer = 2,
        Disconnect = 3,
        New = 4
    }

    /// <summary>
    /// The service option steps.
    /// </summary>
    public enum ServiceStep
    {
        [Name(nameof(Resource.Enum_ServiceOption_Service_Option), typeof(Resource), false), Description("Step 1")]
        ServiceOption = 1, // Step 1

        [Name(nameof(Resource.Enum_ServiceOption_Service_Information), typeof(Resource), false), Description("Step 2")]
        ServiceInfo = 2, // Step 2

        [Name(nameof(Resource.Enum_ServiceOption_Service_Date), typeof(Resource), false), Description("Step 3")]
        ServiceDate = 3,

        [Name(nameof(Resource.Enum_ServiceOption_User_Information), typeof(Resource), false), Description("Step 4")]
        UserInfo = 4,

        [Name(nameof(Resource.Enum_ServiceOption_Customer_Information), typeof(Resource), false)]
        NewServiceUserInfo = 5,

        /// <summary>
        /// Value 13 is declared before BillingInfo (8), so when sorted by value, as Enum.GetValues
        /// does, it comes last, after Final (12).
        /// </summary>
        [Name(nameof(Resource.Enum_ServiceOption_Mailing_Information), typeof(Resource), false)]
        NewServiceBillingInfo = 13,

        [Name(nameof(Resource.Enum_ServiceOption_Billing_Information), typeof(Resource), false), Description("Step 5")]
        BillingInfo = 8,

        [Name(nameof(Resource.Enum_ServiceOption_Account_Information), typeof(Resource), false)]
        AccountFees = 11,

        /// <summary>
        /// Final carries no Name or Description attribute.
        /// </summary>
        Final = 12
    }
}

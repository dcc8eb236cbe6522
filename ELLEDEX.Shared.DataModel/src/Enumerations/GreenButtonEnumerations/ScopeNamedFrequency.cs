/*
 * Seven named frequencies numbered 1 to 7, each with a Name giving a lower camel-case text such as
 * billingPeriod; no member is 0.
 */
using ELLEDEX.Globalization;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum ScopeNamedFrequency
    {
        [Name("billingPeriod",null)]BillingPeriod = 1,
        [Name("daily",null)]Daily = 2,
        [Name("monthly",null)]Monthly = 3,
        [Name("seasonal",null)]Seasonal = 4,
        [Name("weekly",null)]Weekly = 5,
        [Name("yearly",null)]Yearly = 6,
        [Name("quarterly",null)]Quarterly = 7
    }
}

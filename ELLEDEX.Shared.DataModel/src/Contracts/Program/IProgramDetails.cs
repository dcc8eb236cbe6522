/*
 * Holds program detail values: decimal monthly and upfront costs with an optional email id for
 * each, plus meter, rate code and expiration strings.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IProgramDetails
    {
        decimal CostMonthly { get; set; }

        decimal CostUpfront { get; set; }

        int? EmailMonthly { get; set; }

        int? EmailUpfront { get; set; }

        string AmiMeterNumber { get; set; }

        string TVAMeterNumber { get; set; }
        string AutomaticStatusExpiration { get; set; }

        string MeterRateCode { get; set; }

        string ParentMeterNumber { get; set; }
    }
}

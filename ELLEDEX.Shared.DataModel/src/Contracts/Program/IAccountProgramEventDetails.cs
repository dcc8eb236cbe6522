/*
 * Holds an event result's figures as doubles (kWh variance, credit amount, percent saved) plus an
 * int email id.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IAccountProgramEventDetails
    {
        double kWhVariance { get; set; }
        double CreditAmount { get; set; }
        double PercentSaved { get; set; }
        int EmailId { get; set; }
    }
}

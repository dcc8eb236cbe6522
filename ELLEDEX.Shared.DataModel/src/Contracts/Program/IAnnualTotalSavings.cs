/*
 * Pairs a year with a decimal savings amount.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IAnnualTotalSavings
    {
        int Year { get; set; }
        decimal Amount { get; set; }
    }
}

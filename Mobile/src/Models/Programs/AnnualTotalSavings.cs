/*
 * Pairs a calendar year with the total savings amount for that year.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;

namespace Mobile.Models.Programs
{
    public class AnnualTotalSavings : IAnnualTotalSavings
    {
        public int Year { get; set; }

        public decimal Amount { get; set; }
    }
}

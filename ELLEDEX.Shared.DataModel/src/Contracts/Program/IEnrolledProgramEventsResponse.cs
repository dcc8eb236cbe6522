/*
 * Returns enrolled events, each paired with its result, plus yearly savings totals, a status enum
 * and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Program;

namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IEnrolledProgramEventsResponse
    {
        IEnrolledProgramEvent[] EnrolledProgramEvents { get; set; }
        IAnnualTotalSavings[] AnnualTotalSavingsList { get; set; }
        EnrolledProgramEventsResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}

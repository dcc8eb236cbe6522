/*
 * Returns the account's program enrollments with a wait-list flag, a status enum and an error
 * message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Program;

namespace ELLEDEX.Shared.DataModel.Contracts.Program
{

    public interface IEnrolledProgramsResponse
    {
        IAccountProgram[] AccountPrograms { get; set; }
        bool IsOnWaitList { get; set; }
        EnrolledProgramsResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}

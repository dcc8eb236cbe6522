/*
 * Returns an unenrollment status enum and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Program;

namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IProgramUnenrollResponse
    {
        ProgramUnenrollResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}

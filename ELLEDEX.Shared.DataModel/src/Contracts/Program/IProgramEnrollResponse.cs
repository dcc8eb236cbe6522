/*
 * Returns only an enrollment status enum and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Program;

namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IProgramEnrollResponse
    {
        ProgramEnrollResponseStatus Status { get; set; }

        string ErrorMessage { get; set; }
    }
}

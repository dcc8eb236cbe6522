/*
 * Returns an array of programs together with an eligibility status enum and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Program;

namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IEligibleProgramsResponse
    {
        IProgram[] Programs { get; set; }
        EligibleProgramsResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
    }
}

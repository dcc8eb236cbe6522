/*
 * Reports the result of an unenrollment request as a status value and error message.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Enumerations.Program;

namespace Mobile.Models.Programs
{
    public class ProgramUnenrollResponse : IProgramUnenrollResponse
    {
        public ProgramUnenrollResponseStatus Status { get;set; }

        public string ErrorMessage { get;set; }
    }
}

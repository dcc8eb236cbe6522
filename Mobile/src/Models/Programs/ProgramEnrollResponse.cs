/*
 * Reports the result of an enrollment request as a status value and error message.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Enumerations.Program;

namespace Mobile.Models.Programs
{
    public class ProgramEnrollResponse : IProgramEnrollResponse
    {
        public ProgramEnrollResponseStatus Status { get;set; }

        public string ErrorMessage { get;set; }
    }
}

/*
 * Asks to remove an account's enrollment in one program, by program id.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;

namespace Mobile.Models.Programs
{
    public class ProgramUnenrollRequest : IProgramUnenrollRequest
    {        
        public string AccountNumber { get; set; }

        public int ProgramId { get; set; }
    }
}

/*
 * Links an account program to a program event, and lazily parses Details into
 * AccountProgramEventDetails, caching the result.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;

namespace Mobile.Models.Programs
{
    public class AccountProgramEventResult : IAccountProgramEventResult
    {
        public int Id { get; set; }

        public int AccountProgramId { get; set; }

        public int ProgramEventId { get; set; }

        public string Details { get; set; }

        public AccountProgramEventDetails AccountProgramEventDetails { get; set; }

        public IAccountProgramEventDetails GetProgramEventDetails() 
        {
            // Parses only while the cache is null, so later Details changes are ignored until it
            // is cleared.
            if (AccountProgramEventDetails == null) this.AccountProgramEventDetails = AccountProgramEventDetails.DeSerialize(this.Details);
            return this.AccountProgramEventDetails;
        }
    }
}

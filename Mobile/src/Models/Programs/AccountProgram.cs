/*
 * Holds one account's enrollment in a program. The raw Details JSON string is kept alongside a
 * parsed copy, which GetAccountProgramDetails builds on first use.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace Mobile.Models.Programs
{
    public class AccountProgram : IAccountProgram
    {
        public int Id { get; set; }

        public string AccountNumber { get; set; }

        public int ProgramId { get; set; }

        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }

        public int? MeterLocationId { get; set; }

        public string Details { get; set; }

        public int? UserId { get; set; }

        public int? ParentAccountProgramId { get; set; }

        public DateTime? ModifiedDate { get; set; }

        public string Action { get; set; }

        public AccountProgramStatusType Status { get; set; }

        public AccountProgramDetails AccountProgramDetails { get; set; }

        public IAccountProgramDetails GetAccountProgramDetails()
        {
            // Details is parsed only while the cached object is null. A later change to Details is
            // not seen until AccountProgramDetails is set back to null. Null or empty Details
            // yields a blank details object.
            if (AccountProgramDetails == null) this.AccountProgramDetails = AccountProgramDetails.DeSerialize(this.Details);
            return this.AccountProgramDetails;
        }
    }
}

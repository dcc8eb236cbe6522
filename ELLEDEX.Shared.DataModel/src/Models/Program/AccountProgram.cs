/*
 * Holds a record linking an account number to a program id, with optional start and end dates,
 * meter location, user and parent links, a status and a Details string holding JSON.
 * GetAccountProgramDetails parses Details once through AccountProgramDetails.DeSerialize and
 * caches the result in the AccountProgramDetails property.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Models.Program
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
        public AccountProgramStatusType Status { get; set; }
        public int? UserId { get; set; }
        public int? ParentAccountProgramId { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public string Action { get; set; }
        public AccountProgramDetails AccountProgramDetails { get; set; }
        public IAccountProgramDetails GetAccountProgramDetails()
        {
            // Later edits to Details are not picked up until the cached object is set back to
            // null.
            if (AccountProgramDetails == null)
                AccountProgramDetails = AccountProgramDetails.DeSerialize(Details);
            return AccountProgramDetails;
        }
    }
}

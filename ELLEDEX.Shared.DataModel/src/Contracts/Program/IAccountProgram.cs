/*
 * Links an account number to a program id with an optional start, end, meter location, user and
 * parent account program id, plus a status enum and a Details string; GetAccountProgramDetails
 * returns the typed detail contract.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IAccountProgram
    {
        int Id { get; set; }
        string AccountNumber { get; set; }
        int ProgramId { get; set; }
        DateTime? Start { get; set; }
        DateTime? End { get; set; }
        int? MeterLocationId { get; set; }
        string Details { get; set; }
        AccountProgramStatusType Status { get; set; }
        int? UserId { get; set; }
        int? ParentAccountProgramId { get; set; }
        DateTime? ModifiedDate { get; set; }
        string Action { get; set; }

        IAccountProgramDetails GetAccountProgramDetails();
    }
}

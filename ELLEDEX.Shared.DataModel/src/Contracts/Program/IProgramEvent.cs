/*
 * Describes one event of a program: a required start date, optional end and cancellation dates,
 * and a raw Details string beside GetProgramEventDetails.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IProgramEvent
    {
        int Id { get; set; }

        int ProgramId { get; set; }

        string Description { get; set; }

        DateTime StartDate { get; set; }

        DateTime? EndDate { get; set; }

        string Details { get; set; }

        DateTime? CancelledDate { get; set; }

        IProgramEventDetails GetProgramEventDetails();
    }
}

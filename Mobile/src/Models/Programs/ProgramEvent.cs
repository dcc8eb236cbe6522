/*
 * Describes one scheduled program event with its start, optional end and cancellation dates. Its
 * Details JSON is parsed into notification settings on first request.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using System;

namespace Mobile.Models.Programs
{
    public class ProgramEvent : IProgramEvent
    {
        public int Id { get; set; }

        public int ProgramId { get; set; }

        public string Description { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Details { get; set; }

        public ProgramEventDetails ProgramEventDetails { get; set; }

        public DateTime? CancelledDate { get; set; }

        public IProgramEventDetails GetProgramEventDetails()
        {
            // Later calls return the cached object. Null or empty Details yields defaults.
            if (ProgramEventDetails == null) this.ProgramEventDetails = ProgramEventDetails.DeSerialize(this.Details);
            return this.ProgramEventDetails;
        }
    }
}

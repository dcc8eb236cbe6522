/*
 * Implements IProgram as a plain settable record. It adds a cached ProgramDetails object, which is
 * parsed from the Details JSON string the first time GetProgramDetails runs.
 */
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Enumerations;
using System;

namespace ELLEDEX.Shared.DataModel.Models.Program
{
    public class Program : IProgram
    {
        #region IProgram Implementation
        public int Id { get; set; }

        public string ExternalIdentifier { get; set; }

        public string DisplayName { get; set; }

        public string Name { get; set; }

        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }

        public int? Inventory { get; set; }

        public decimal? Cost { get; set; }

        public long? EmailId { get; set; }

        public bool Required { get; set; }

        public int? ExpirePendingMinutes { get; set; }

        public ProgramType ProgramType { get; set; }

        public bool UserEndable { get; set; }

        public bool UserEnrollable { get; set; }

        public WidgetStatus WidgetStatus { get; set; }

        public NotificationStatus NotificationStatus { get; set; }

        public string Details { get; set; }

        public string ResultsHeader { get; set; }

        public string SideBarContentSignUp { get; set; }

        public string SideBarContentSummary { get; set; }

        public string SideBarContentConfirmation { get; set; }

        public string SideBarContentManage { get; set; }

        public string NotificationContent { get; set; }

        public string MobileDescription { get; set; }

        public string MobileLearnMoreUrl { get; set; }

        /// <summary>
        /// Setting this directly bypasses Details, and Details is not rewritten from it. A later
        /// change to Details is not seen while this is non-null.
        /// </summary>
        public ProgramDetails ProgramDetails { get; set; }
        public IProgramDetails GetProgramDetails()
        {
            // Parses only on the first call. Null or empty Details yields an empty ProgramDetails,
            // and the result is returned on each later call.
            if (ProgramDetails == null)
                ProgramDetails = ProgramDetails.DeSerialize(Details);

            return ProgramDetails;
        }
        #endregion
    }
}

/*
 * Describes a program offering: its schedule, inventory, cost, enrollment rules, widget and
 * notification state, and display content. Extra settings are kept as JSON in Details and parsed
 * on demand by GetProgramDetails.
 */
using ELLEDEX.Shared.DataModel.Contracts.Notification;
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Enumerations;
using System;
namespace Mobile.Models.Programs
{
    public class Program : IProgram
    {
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
        /// <summary>
        /// Raw JSON source for ProgramDetails. It is read only while that cached object is null.
        /// </summary>
        public string Details { get; set; }
        public ProgramDetails ProgramDetails { get; set; }
        public string ResultsHeader { get; set; }
        public string SideBarContentSignUp { get; set; }
        public string SideBarContentSummary { get; set; }
        public string SideBarContentConfirmation { get; set; }
        public string SideBarContentManage { get; set; }
        public string NotificationContent { get; set; }
        public string MobileDescription { get; set; }
        public string MobileLearnMoreUrl { get; set; }

        public IProgramDetails GetProgramDetails()
        {
            // Once ProgramDetails holds a value, Details is not read again, so edits to Details
            // need ProgramDetails reset to null to take effect. Null or empty Details yields a
            // default ProgramDetails, never null.
            if (ProgramDetails == null) this.ProgramDetails = ProgramDetails.DeSerialize(this.Details);
            return this.ProgramDetails;
        }
    }

}

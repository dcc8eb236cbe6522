/*
 * Describes one program: its identity and names, an optional start and end window, nullable
 * inventory, cost and expiry minutes, type and status enums, flags for whether users may enroll in
 * it or end it, and content strings for each display stage.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IProgram
    {
        string DisplayName { get; set; }
        int Id { get; set; }
        string ExternalIdentifier { get; set; }
        string Name { get; set; }
        DateTime? Start { get; set; }
        DateTime? End { get; set; }
        int? Inventory { get; set; }
        decimal? Cost { get; set; }
        /// <summary>
        /// A nullable long here, whereas IAccountProgramEventDetails types its EmailId as a plain
        /// int.
        /// </summary>
        long? EmailId { get; set; }
        bool Required { get; set; }
        int? ExpirePendingMinutes { get; set; }
        ProgramType ProgramType { get; set; }
        bool UserEndable { get; set; }
        bool UserEnrollable { get; set; }        
        WidgetStatus WidgetStatus { get; set; }
        NotificationStatus NotificationStatus { get; set; }
        string Details { get; set; }
        string ResultsHeader { get; set; }
        string SideBarContentSignUp { get; set; }
        string SideBarContentSummary { get; set; }
        string SideBarContentConfirmation { get; set; }
        string SideBarContentManage { get; set; }
        string NotificationContent { get; set; }
        string MobileDescription { get; set; }
        string MobileLearnMoreUrl { get; set; }
        

        /// <summary>
        /// Returns the typed detail contract, which is kept apart from the raw Details string.
        /// </summary>
        IProgramDetails GetProgramDetails();
    }
}

/*
 * Declares the contract for a program record. It covers identity and naming, an optional start and
 * end window, optional inventory, cost and email id, enrollment and ending flags, widget and
 * notification statuses, and the text shown in sidebars, notifications and mobile views.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Program
{
    public interface IProgram
    {
        int Id { get; set; }
        string ExternalIdentifier { get; set; }
        string DisplayName { get; set; }
        string Name { get; set; }
        DateTime? Start { get; set; }
        DateTime? End { get; set; }
        int? Inventory { get; set; }
        decimal? Cost { get; set; }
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
        /// Details is a raw string, while this returns it as structured details; Program parses
        /// Details on the first call and caches the result.
        /// </summary>
        IProgramDetails GetProgramDetails();
    }
}

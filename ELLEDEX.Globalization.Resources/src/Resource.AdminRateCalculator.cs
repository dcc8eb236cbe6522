namespace ELLEDEX.Globalization.Resources {
    using System;
    
    public partial class Resource {

        /// <summary>
        ///   End Date
        /// </summary>
        public static string Admin_ManageEventsEditModal_Event_End_Date {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Event_End_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   End Time
        /// </summary>
        public static string Admin_ManageEventsEditModal_Event_End_Time {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Event_End_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Start Date
        /// </summary>
        public static string Admin_ManageEventsEditModal_Event_Start_Date {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Event_Start_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Start Time
        /// </summary>
        public static string Admin_ManageEventsEditModal_Event_Start_Time {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Event_Start_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Peak Time Rebate Event is coming!
        /// </summary>
        public static string Admin_ManageEventsEditModal_Peak_time_rebate_event_is_coming {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Peak_time_rebate_event_is_coming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Peak Time Rebate Event reminder
        /// </summary>
        public static string Admin_ManageEventsEditModal_Peak_time_rebate_event_reminder_1 {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Peak_time_rebate_event_reminder_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Peak Time Rebate Event reminder
        /// </summary>
        public static string Admin_ManageEventsEditModal_Peak_time_rebate_event_reminder_2 {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Peak_time_rebate_event_reminder_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Announce the end of the event (Optional)
        /// </summary>
        public static string Admin_ManageEventsEditModal_Send_event_end_notification {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Send_event_end_notification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Announce the beginning of the event (Optional)
        /// </summary>
        public static string Admin_ManageEventsEditModal_Send_event_start_notification {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Send_event_start_notification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Send Initial Notification on
        /// </summary>
        public static string Admin_ManageEventsEditModal_Send_initial_notification_on {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Send_initial_notification_on", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Send Notifications on
        /// </summary>
        public static string Admin_ManageEventsEditModal_Send_notification_on {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Send_notification_on", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Send Reminder One on
        /// </summary>
        public static string Admin_ManageEventsEditModal_Send_reminder_one_on {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Send_reminder_one_on", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Send Reminder Two on
        /// </summary>
        public static string Admin_ManageEventsEditModal_Send_reminder_two_on {
            get {
                return ResourceManager.GetString("Admin_ManageEventsEditModal_Send_reminder_two_on", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Announce the results of the event (Optional)
        /// </summary>
        public static string Admin_ManageEventseditModal_Send_results_notification {
            get {
                return ResourceManager.GetString("Admin_ManageEventseditModal_Send_results_notification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cancelled
        /// </summary>
        public static string Admin_ManageEventsTable_Cancelled {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Cancelled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The event has started
        /// </summary>
        public static string Admin_ManageEventsTable_Event_has_started {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Event_has_started", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Event results
        /// </summary>
        public static string Admin_ManageEventsTable_Event_results {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Event_results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Future Events
        /// </summary>
        public static string Admin_ManageEventsTable_Future_Events {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Future_Events", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Historical Events
        /// </summary>
        public static string Admin_ManageEventsTable_Historical_Events {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Historical_Events", resourceCulture);
            }
        }
        
        /// <summary>
        ///   No notifications
        /// </summary>
        public static string Admin_ManageEventsTable_No_notifications {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_No_notifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Notifications
        /// </summary>
        public static string Admin_ManageEventsTable_Notifications {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Notifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Optional
        /// </summary>
        public static string Admin_ManageEventsTable_Optional {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Optional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Peak Time Rebate Event is coming!
        /// </summary>
        public static string Admin_ManageEventsTable_Peak_Time_Rebate_Event_is_coming {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Peak_Time_Rebate_Event_is_coming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Peak Time Rebate Event is here
        /// </summary>
        public static string Admin_ManageEventsTable_Peak_Time_Rebate_Event_is_here {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Peak_Time_Rebate_Event_is_here", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Peak Time Rebate Event is over
        /// </summary>
        public static string Admin_ManageEventsTable_Peak_Time_Rebate_Event_is_over {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Peak_Time_Rebate_Event_is_over", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Peak Time Rebate Event Reminder 1
        /// </summary>
        public static string Admin_ManageEventsTable_Peak_Time_Rebate_Event_reminder_1 {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Peak_Time_Rebate_Event_reminder_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Peak Time Rebate Event Reminder 2
        /// </summary>
        public static string Admin_ManageEventsTable_Peak_Time_Rebate_Event_reminder_2 {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Peak_Time_Rebate_Event_reminder_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Peak Time Rebate Event results
        /// </summary>
        public static string Admin_ManageEventsTable_Peak_Time_Rebate_Event_results {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Peak_Time_Rebate_Event_results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Scheduled for
        /// </summary>
        public static string Admin_ManageEventsTable_Scheduled_for {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Scheduled_for", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Send Notification Time
        /// </summary>
        public static string Admin_ManageEventsTable_Send_Notification_Time {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Send_Notification_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sent when results are loaded
        /// </summary>
        public static string Admin_ManageEventsTable_Sent_when_results_are_loaded {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Sent_when_results_are_loaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sent when results are received and processed
        /// </summary>
        public static string Admin_ManageEventsTable_Sent_when_results_received_and_processed {
            get {
                return ResourceManager.GetString("Admin_ManageEventsTable_Sent_when_results_received_and_processed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Manage Solar
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarCancelModal {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarCancelModal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Account Number
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarCancelModal_Account_Number {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarCancelModal_Account_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Beneficiary
        /// </summary>
        public static string Admin_ManageSolar__ManagesolarCancelModal_Beneficiary {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManagesolarCancelModal_Beneficiary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consumer
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarCancelModal_Consumer {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarCancelModal_Consumer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Effective Date
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarCancelModal_Effective_Date {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarCancelModal_Effective_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   End Date
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarCancelModal_End_Date {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarCancelModal_End_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Number of Panels
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarCancelModal_Number_of_Panels {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarCancelModal_Number_of_Panels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Service Location
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarCancelModal_Service_Location {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarCancelModal_Service_Location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Transfer Credit Amount
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarCredits_Transfer_Credit_Amount {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarCredits_Transfer_Credit_Amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Transfer date prior to current allowed.
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarCredits_Transfer_date_prior_to_current {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarCredits_Transfer_date_prior_to_current", resourceCulture);
            }
        }
        
        /// <summary>
        ///   kWh
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarCredits_Transfer_kWh {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarCredits_Transfer_kWh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Account Number
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Account_Number {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Account_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Action
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Action {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Action", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Complete Pending
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Complete_Pending {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Complete_Pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consumer Name
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Consumer_Name {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Consumer_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   End Subscription
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_End_Subscription {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_End_Subscription", resourceCulture);
            }
        }

        /// <summary>
        ///   Expired
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Expired {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Expired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Number of Panels
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Number_of_Panels {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Number_of_Panels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Options
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Options {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Options", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Payment Status
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Payment_Status {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Payment_Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Payment Type
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Payment_Type {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Payment_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Program
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Program {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Effective Date
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Subscription_Effective_Date {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Subscription_Effective_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   End Date
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Subscription_End_Date {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Subscription_End_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Transfer
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Transfer {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Transfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Transfer Date
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTable_Transfer_Date {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTable_Transfer_Date", resourceCulture);
            }
        }

        /// <summary>
        ///   Account Number
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTransferModal_Account_Number {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTransferModal_Account_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Beneficiary
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTransferModal_Beneficiary {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTransferModal_Beneficiary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Consumer
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTransferModal_Consumer {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTransferModal_Consumer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Effective Date
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTransferModal_Effective_Date {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTransferModal_Effective_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Service Location
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTransferModal_Service_Location {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTransferModal_Service_Location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Transfer
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTransferModal_Transfer {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTransferModal_Transfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Transfer Date
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTransferModal_Transfer_Date {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTransferModal_Transfer_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Transfer From
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTransferModal_Transfer_From {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTransferModal_Transfer_From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Transfer To
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTransferModal_Transfer_To {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTransferModal_Transfer_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Number of Panels
        /// </summary>
        public static string Admin_ManageSolar__ManageSolarTransfserModal_Number_of_Panels {
            get {
                return ResourceManager.GetString("Admin_ManageSolar__ManageSolarTransfserModal_Number_of_Panels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Are you sure you want to mark this enrollment as Complete?
        /// </summary>
        public static string Admin_ManageSolar_Are_you_sure_complete {
            get {
                return ResourceManager.GetString("Admin_ManageSolar_Are_you_sure_complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Show only ended subscriptions
        /// </summary>
        public static string Admin_ManageSolar_Show_only_ended {
            get {
                return ResourceManager.GetString("Admin_ManageSolar_Show_only_ended", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Show only expired pending applications
        /// </summary>
        public static string Admin_ManageSolar_Show_only_expired_pending {
            get {
                return ResourceManager.GetString("Admin_ManageSolar_Show_only_expired_pending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Show only pending check payment
        /// </summary>
        public static string Admin_ManageSolar_Show_only_pending_check {
            get {
                return ResourceManager.GetString("Admin_ManageSolar_Show_only_pending_check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Show only transferred subscriptions
        /// </summary>
        public static string Admin_ManageSolar_Show_only_transferred {
            get {
                return ResourceManager.GetString("Admin_ManageSolar_Show_only_transferred", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Solar
        /// </summary>
        public static string Admin_ManageSolar_Title {
            get {
                return ResourceManager.GetString("Admin_ManageSolar_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Color
        /// </summary>
        public static string Admin_ManageUtilityColors_Color {
            get {
                return ResourceManager.GetString("Admin_ManageUtilityColors_Color", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Color Type
        /// </summary>
        public static string Admin_ManageUtilityColors_ColorType {
            get {
                return ResourceManager.GetString("Admin_ManageUtilityColors_ColorType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Invalid color format. Colors must be in the format #XXXXXX, with X representing
        ///a hexadecimal character (0-9, a-f or A-F)
        /// </summary>
        public static string Admin_ManageUtilityColors_InvalidColorFormat {
            get {
                return ResourceManager.GetString("Admin_ManageUtilityColors_InvalidColorFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Order
        /// </summary>
        public static string Admin_ManageUtilityColors_Sequence {
            get {
                return ResourceManager.GetString("Admin_ManageUtilityColors_Sequence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Please input whole non zero number
        /// </summary>
        public static string Admin_ManageUtilityColors_SequenceMustBeAPositiveNumber {
            get {
                return ResourceManager.GetString("Admin_ManageUtilityColors_SequenceMustBeAPositiveNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Please input an Order
        /// </summary>
        public static string Admin_ManageUtilityColors_SequenceRequired {
            get {
                return ResourceManager.GetString("Admin_ManageUtilityColors_SequenceRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Utility color deleted successfully
        /// </summary>
        public static string Admin_ManageUtilityColors_Utility_color_deleted_successfully {
            get {
                return ResourceManager.GetString("Admin_ManageUtilityColors_Utility_color_deleted_successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Utility color saved successfully
        /// </summary>
        public static string Admin_ManageUtilityColors_Utility_color_saved_successfully {
            get {
                return ResourceManager.GetString("Admin_ManageUtilityColors_Utility_color_saved_successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Utility color updated successfully
        /// </summary>
        public static string Admin_ManageUtilityColors_Utility_color_updated_successfully {
            get {
                return ResourceManager.GetString("Admin_ManageUtilityColors_Utility_color_updated_successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Are you sure?
        /// </summary>
        public static string Admin_NavLinkContent_Are_you_sure {
            get {
                return ResourceManager.GetString("Admin_NavLinkContent_Are_you_sure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Edit NavLink Content
        /// </summary>
        public static string Admin_NavLinkContent_NavLink_Content {
            get {
                return ResourceManager.GetString("Admin_NavLinkContent_NavLink_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add Outage Issue
        /// </summary>
        public static string Admin_OutageReporting_Add_Outage_Issue {
            get {
                return ResourceManager.GetString("Admin_OutageReporting_Add_Outage_Issue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Outage Reporting
        /// </summary>
        public static string Admin_OutageReporting_Outage_Reporting {
            get {
                return ResourceManager.GetString("Admin_OutageReporting_Outage_Reporting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Overlay added.
        /// </summary>
        public static string Admin_OverlayContent_AddSuccessful {
            get {
                return ResourceManager.GetString("Admin_OverlayContent_AddSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Are you sure?
        /// </summary>
        public static string Admin_OverlayContent_Are_you_sure {
            get {
                return ResourceManager.GetString("Admin_OverlayContent_Are_you_sure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Overlay Content
        /// </summary>
        public static string Admin_OverlayContent_Overlay_Content {
            get {
                return ResourceManager.GetString("Admin_OverlayContent_Overlay_Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Overlay updated.
        /// </summary>
        public static string Admin_OverlayContent_UpdateSuccessful {
            get {
                return ResourceManager.GetString("Admin_OverlayContent_UpdateSuccessful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The value must be a decimal.
        /// </summary>
        public static string Admin_PaymentConfigurationPageForm_FlatFee_Error {
            get {
                return ResourceManager.GetString("Admin_PaymentConfigurationPageForm_FlatFee_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   The value must be a integer.
        /// </summary>
        public static string Admin_PaymentConfigurationPageForm_PercentFee_Error {
            get {
                return ResourceManager.GetString("Admin_PaymentConfigurationPageForm_PercentFee_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add Program
        /// </summary>
        public static string Admin_ProgramSetup_Add_Program {
            get {
                return ResourceManager.GetString("Admin_ProgramSetup_Add_Program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Are you sure?
        /// </summary>
        public static string Admin_ProgramSetup_Are_you_sure {
            get {
                return ResourceManager.GetString("Admin_ProgramSetup_Are_you_sure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Customer Class Codes
        /// </summary>
        public static string Admin_ProgramSetup_CustomerClassCodes {
            get {
                return ResourceManager.GetString("Admin_ProgramSetup_CustomerClassCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Program Setup
        /// </summary>
        public static string Admin_ProgramSetup_Program_Setup {
            get {
                return ResourceManager.GetString("Admin_ProgramSetup_Program_Setup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Edit question answers
        /// </summary>
        public static string Admin_PropertyProfile_QuestionAnswersTable_Title {
            get {
                return ResourceManager.GetString("Admin_PropertyProfile_QuestionAnswersTable_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Edit Question Category
        /// </summary>
        public static string Admin_PropertyProfile_QuestionCategoryForm_Title {
            get {
                return ResourceManager.GetString("Admin_PropertyProfile_QuestionCategoryForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Answer text is required.
        /// </summary>
        public static string Admin_PropertyProfile_QuestionForm_AnswerTextRequired {
            get {
                return ResourceManager.GetString("Admin_PropertyProfile_QuestionForm_AnswerTextRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Edit question
        /// </summary>
        public static string Admin_PropertyProfile_QuestionForm_Title {
            get {
                return ResourceManager.GetString("Admin_PropertyProfile_QuestionForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Edit Question Set
        /// </summary>
        public static string Admin_PropertyProfile_QuestionSetForm_Title {
            get {
                return ResourceManager.GetString("Admin_PropertyProfile_QuestionSetForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Edit questions in the current category
        /// </summary>
        public static string Admin_PropertyProfile_QuestionsTable_Title {
            get {
                return ResourceManager.GetString("Admin_PropertyProfile_QuestionsTable_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Property Profile Questions
        /// </summary>
        public static string Admin_PropertyProfile_Title {
            get {
                return ResourceManager.GetString("Admin_PropertyProfile_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   warning: any already-saved responses to this question will also be permanently lost.
        /// </summary>
        public static string Admin_Question_Delete_Confirm {
            get {
                return ResourceManager.GetString("Admin_Question_Delete_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   warning: any already-saved responses using this answer option will also be permanently lost.
        /// </summary>
        public static string Admin_QuestionAnswer_Delete_Confirm {
            get {
                return ResourceManager.GetString("Admin_QuestionAnswer_Delete_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   warning: any already-saved responses to questions in this category will also be permanently lost.
        /// </summary>
        public static string Admin_QuestionCategory_Delete_Confirm {
            get {
                return ResourceManager.GetString("Admin_QuestionCategory_Delete_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   warning: any already-saved responses to questions in this set will also be permanently lost.
        /// </summary>
        public static string Admin_QuestionSet_Delete_Confirm {
            get {
                return ResourceManager.GetString("Admin_QuestionSet_Delete_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Comparisons
        /// </summary>
        public static string Admin_RateCalculator__CodeSettings_Comparisons {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__CodeSettings_Comparisons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Description
        /// </summary>
        public static string Admin_RateCalculator__CodeSettings_Description {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__CodeSettings_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rate Code Value
        /// </summary>
        public static string Admin_RateCalculator__CodeSettings_Rate_Code_Value {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__CodeSettings_Rate_Code_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Edit Treshold/Range
        /// </summary>
        public static string Admin_RateCalculator__EditTierModal_Title {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__EditTierModal_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Period End Date
        /// </summary>
        public static string Admin_RateCalculator__PeriodSettings_End_Date {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__PeriodSettings_End_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Period Start Date
        /// </summary>
        public static string Admin_RateCalculator__PeriodSettings_Start_Date {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__PeriodSettings_Start_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Comparisons
        /// </summary>
        public static string Admin_RateCalculator__RateCodeEdit_Comparisons {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RateCodeEdit_Comparisons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add New Rate Period
        /// </summary>
        public static string Admin_RateCalculator__RatePeriods_Add_New_Rate_Period {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatePeriods_Add_New_Rate_Period", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Forever
        /// </summary>
        public static string Admin_RateCalculator__RatePeriods_Forever {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatePeriods_Forever", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rate/USD per kWh (ex.: 10 cents = 0.1000)
        /// </summary>
        public static string Admin_RateCalculator__RatePeriods_rate_per_unit {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatePeriods_rate_per_unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add Rate
        /// </summary>
        public static string Admin_RateCalculator__RatesList_Add_Rate {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatesList_Add_Rate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rate Amount
        /// </summary>
        public static string Admin_RateCalculator__RatesList_Add_Rate_Amount {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatesList_Add_Rate_Amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Description
        /// </summary>
        public static string Admin_RateCalculator__RatesList_Add_Rate_Description {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatesList_Add_Rate_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rate Cost Code
        /// </summary>
        public static string Admin_RateCalculator__RatesList_Add_Rate_RateCostCode {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatesList_Add_Rate_RateCostCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Usage Type
        /// </summary>
        public static string Admin_RateCalculator__RatesList_Add_Rate_UsageType {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatesList_Add_Rate_UsageType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Amount
        /// </summary>
        public static string Admin_RateCalculator__RatesList_Amount {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatesList_Amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Description
        /// </summary>
        public static string Admin_RateCalculator__RatesList_Description {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatesList_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fixed Rate Type
        /// </summary>
        public static string Admin_RateCalculator__RatesList_FixedRateType {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatesList_FixedRateType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rate Cost Code
        /// </summary>
        public static string Admin_RateCalculator__RatesList_RateCostCode {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatesList_RateCostCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Times of Use/Tiers
        /// </summary>
        public static string Admin_RateCalculator__RatesList_Times_of_Use_Tiers {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatesList_Times_of_Use_Tiers", resourceCulture);
            }
        }

        /// <summary>
        ///   Usage Direction
        /// </summary>
        public static string Admin_RateCalculator__RatesList_UsageDirection {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatesList_UsageDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Usage Type
        /// </summary>
        public static string Admin_RateCalculator__RatesList_UsageType {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__RatesList_UsageType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add Threshold / Range
        /// </summary>
        public static string Admin_RateCalculator__TierList_Add_Tier {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Add_Tier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Description
        /// </summary>
        public static string Admin_RateCalculator__TierList_Add_Tier_Description {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Add_Tier_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (i.e. base energy for first 250 kWh, or tiered energy after 250 kWh)
        /// </summary>
        public static string Admin_RateCalculator__TierList_Add_Tier_Description_Placeholder {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Add_Tier_Description_Placeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rate
        /// </summary>
        public static string Admin_RateCalculator__TierList_Add_Tier_Rate {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Add_Tier_Rate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rate/USD per kWh (ex.: 10 cents = 0.1000)
        /// </summary>
        public static string Admin_RateCalculator__TierList_Add_Tier_Rate_Placeholder {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Add_Tier_Rate_Placeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Threshold
        /// </summary>
        public static string Admin_RateCalculator__TierList_Add_Tier_Threshold {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Add_Tier_Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   149999 (if no threshold, just put in big number even if just 1 range)
        /// </summary>
        public static string Admin_RateCalculator__TierList_Add_Tier_Threshold_Placeholder {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Add_Tier_Threshold_Placeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Description
        /// </summary>
        public static string Admin_RateCalculator__TierList_Description {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   (i.e. base energy for first 250 kWh, or tiered energy after 250 kWh)
        /// </summary>
        public static string Admin_RateCalculator__TierList_Edit_Tier_Description {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Edit_Tier_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rate/USD per kWh (ex.: 10 cents = 0.1000)
        /// </summary>
        public static string Admin_RateCalculator__TierList_Edit_Tier_Rate {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Edit_Tier_Rate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   149999 (if no threshold, just put in big number even if just 1 range)
        /// </summary>
        public static string Admin_RateCalculator__TierList_Edit_Tier_Threshold {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Edit_Tier_Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Usage Type
        /// </summary>
        public static string Admin_RateCalculator__TierList_Edit_Tier_UsageType {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Edit_Tier_UsageType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Rate
        /// </summary>
        public static string Admin_RateCalculator__TierList_Rate {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Rate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Threshold
        /// </summary>
        public static string Admin_RateCalculator__TierList_Threshold {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TierList_Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   A rate with the chosen combinations of [usage type, Days] and [usage type, Times of Use] already exist.
        /// </summary>
        public static string Admin_RateCalculator__TOUList_A_rate_already_exists {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_A_rate_already_exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Add TOU
        /// </summary>
        public static string Admin_RateCalculator__TOUList_Add_Time_Of_Use {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Add_Time_Of_Use", resourceCulture);
            }
        }
        
        /// <summary>
        ///   All
        /// </summary>
        public static string Admin_RateCalculator__TOUList_All {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Dates
        /// </summary>
        public static string Admin_RateCalculator__TOUList_Dates {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Dates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Days
        /// </summary>
        public static string Admin_RateCalculator__TOUList_Days {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Description
        /// </summary>
        public static string Admin_RateCalculator__TOUList_Description {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   End Date
        /// </summary>
        public static string Admin_RateCalculator__TOUList_End_Date {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_End_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   End Time
        /// </summary>
        public static string Admin_RateCalculator__TOUList_End_Time {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_End_Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Entire Rate Period
        /// </summary>
        public static string Admin_RateCalculator__TOUList_Entire_Rate_Period {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Entire_Rate_Period", resourceCulture);
            }
        }
    }
}

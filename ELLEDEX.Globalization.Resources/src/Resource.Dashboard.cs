/*
 * Exposes a set of read-only text values, each one a public static string property whose getter
 * passes its own name, as a string literal, to ResourceManager.GetString along with
 * resourceCulture. No getter stores its result, so every read performs a new lookup and uses
 * whatever resourceCulture holds at that moment. Because the class is partial, these members merge
 * with the rest of Resource when compiled, and every getter here depends on the same
 * ResourceManager and resourceCulture members. Callers get back exactly what the lookup returns:
 * nothing here applies a default, trims, formats or checks for null.
 */
namespace ELLEDEX.Globalization.Resources {
    public partial class Resource {

        /// <summary>
        /// The key passed to GetString is the same text as the property name, but only by
        /// convention, since a string literal is used rather than nameof. Renaming the property
        /// alone leaves the lookup unchanged. Editing the literal alone makes the getter read a
        /// different entry with no compiler warning.
        /// </summary>
        public static string Csr_AccountSummary_Never {
            get {
                // resourceCulture is read on every call rather than captured once. For example,
                // reading Csr_AccountSummary_Never, then reassigning resourceCulture, then reading
                // it again performs two lookups of the same key with two different culture
                // arguments, so the two reads can return different texts.
                return ResourceManager.GetString("Csr_AccountSummary_Never", resourceCulture);
            }
        }

        /// <summary>
        /// The getter hands back the lookup result as is, with no fallback text substituted. Code
        /// that concatenates, formats or measures the result must therefore cope with whatever the
        /// lookup yields when the key has no entry.
        /// </summary>
        public static string Csr_AccountSummary_No_information {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_No_information", resourceCulture);
            }
        }

        /// <summary>
        /// This key and the next two share the prefix Csr_AccountSummary_Password_Expired, but they
        /// are three separate keys. GetString receives one whole string, so an entry stored under
        /// the shorter name does not supply the text for the _Toggle or _Toggle_Switch reads.
        /// </summary>
        public static string Csr_AccountSummary_Password_Expired {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Password_Expired", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_Password_Expired_Toggle {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Password_Expired_Toggle", resourceCulture);
            }
        }

        /// <summary>
        /// All three Password_Expired getters pass the same resourceCulture member. Read one after
        /// another, they resolve against one culture unless resourceCulture is reassigned between
        /// the reads.
        /// </summary>
        public static string Csr_AccountSummary_Password_Expired_Toggle_Switch {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Password_Expired_Toggle_Switch", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_Payment_History {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Payment_History", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_Property_Profile {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Property_Profile", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_Property_Profile_Tab {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Property_Profile_Tab", resourceCulture);
            }
        }

        /// <summary>
        /// The properties are static and public, so any code that references this assembly reads
        /// them as Resource.Csr_AccountSummary_Registered_Users with no instance. Every such read
        /// goes through this getter and its lookup.
        /// </summary>
        public static string Csr_AccountSummary_Registered_Users {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Registered_Users", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_Registered_Users_Tab {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Registered_Users_Tab", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_Registration_Date {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Registration_Date", resourceCulture);
            }
        }

        /// <summary>
        /// The literal's casing is passed exactly as written, such as the lowercase user here next
        /// to Registered_Users above. Whether a key that differs only in case still matches depends
        /// on how ResourceManager is set up, not on anything in this getter.
        /// </summary>
        public static string Csr_AccountSummary_Secondary_user {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Secondary_user", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_Send_Password_Reset {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Send_Password_Reset", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_Send_Register_Email {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Send_Register_Email", resourceCulture);
            }
        }

        /// <summary>
        /// Each property has only a get accessor, so callers cannot assign new text. To change what
        /// Csr_AccountSummary_Sent_Notifications returns, edit the resource data for the relevant
        /// culture, not this code.
        /// </summary>
        public static string Csr_AccountSummary_Sent_Notifications {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Sent_Notifications", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_Sent_Notifications_Tab {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Sent_Notifications_Tab", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_Status {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Status", resourceCulture);
            }
        }

        /// <summary>
        /// The getter puts no limit on the length or content of the returned text. A multi-sentence
        /// entry comes back as one string, and any line breaks it contains are passed through
        /// untouched.
        /// </summary>
        public static string Csr_AccountSummary_The_entire_user_account_will_be_deleted {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_The_entire_user_account_will_be_deleted", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_Time {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Time", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_Unregistering_this_user_will_delete {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Unregistering_this_user_will_delete", resourceCulture);
            }
        }

        public static string Csr_AccountSummary_User {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_User", resourceCulture);
            }
        }

        /// <summary>
        /// The keys switch here to the Csr_Dashboard_ prefix. The prefix is only part of the
        /// literal and does no routing: every getter in the class sends its key to the same
        /// ResourceManager with the same culture argument.
        /// </summary>
        public static string Csr_Dashboard_Active_Meters {
            get {
                return ResourceManager.GetString("Csr_Dashboard_Active_Meters", resourceCulture);
            }
        }

        public static string Csr_Dashboard_Active_Users {
            get {
                return ResourceManager.GetString("Csr_Dashboard_Active_Users", resourceCulture);
            }
        }

        public static string Csr_Dashboard_Admin_Dashboard {
            get {
                return ResourceManager.GetString("Csr_Dashboard_Admin_Dashboard", resourceCulture);
            }
        }

        public static string Csr_Dashboard_Admin_Dashboard_Heading {
            get {
                return ResourceManager.GetString("Csr_Dashboard_Admin_Dashboard_Heading", resourceCulture);
            }
        }

        public static string Csr_Dashboard_Admin_Tracking_Accounts {
            get {
                return ResourceManager.GetString("Csr_Dashboard_Admin_Tracking_Accounts", resourceCulture);
            }
        }

        /// <summary>
        /// Several Csr_Dashboard_ keys come in a plain form and a _CsrChart form, for example
        /// Csr_Dashboard_User_Logins and Csr_Dashboard_User_Logins_CsrChart. Each form has its own
        /// getter and reads its own entry, so each needs text in every culture the resource data is
        /// meant to cover.
        /// </summary>
        public static string Csr_Dashboard_Date_CsrChart {
            get {
                return ResourceManager.GetString("Csr_Dashboard_Date_CsrChart", resourceCulture);
            }
        }

        public static string Csr_Dashboard_Meter_Totals {
            get {
                return ResourceManager.GetString("Csr_Dashboard_Meter_Totals", resourceCulture);
            }
        }

        public static string Csr_Dashboard_Property_Profile_Completion {
            get {
                return ResourceManager.GetString("Csr_Dashboard_Property_Profile_Completion", resourceCulture);
            }
        }

        public static string Csr_Dashboard_Sum_CsrChart {
            get {
                return ResourceManager.GetString("Csr_Dashboard_Sum_CsrChart", resourceCulture);
            }
        }

        public static string Csr_Dashboard_User_Logins {
            get {
                return ResourceManager.GetString("Csr_Dashboard_User_Logins", resourceCulture);
            }
        }

        public static string Csr_Dashboard_User_Logins_CsrChart {
            get {
                return ResourceManager.GetString("Csr_Dashboard_User_Logins_CsrChart", resourceCulture);
            }
        }

        /// <summary>
        /// Csr_Dashboard_User_Logins_Unique is a third key alongside the plain and _CsrChart forms.
        /// Reading any one of the three never triggers a lookup of the other two.
        /// </summary>
        public static string Csr_Dashboard_User_Logins_Unique {
            get {
                return ResourceManager.GetString("Csr_Dashboard_User_Logins_Unique", resourceCulture);
            }
        }

        public static string Csr_Dashboard_User_Registrations {
            get {
                return ResourceManager.GetString("Csr_Dashboard_User_Registrations", resourceCulture);
            }
        }

        public static string Csr_Dashboard_User_Registrations_CsrChart {
            get {
                return ResourceManager.GetString("Csr_Dashboard_User_Registrations_CsrChart", resourceCulture);
            }
        }

        public static string Csr_Dashboard_Users_CsrChart {
            get {
                return ResourceManager.GetString("Csr_Dashboard_Users_CsrChart", resourceCulture);
            }
        }

        public static string Csr_Dashboard_Utility_Usage {
            get {
                return ResourceManager.GetString("Csr_Dashboard_Utility_Usage", resourceCulture);
            }
        }

        public static string Csr_Dashboard_Utility_Usage_CsrChart {
            get {
                return ResourceManager.GetString("Csr_Dashboard_Utility_Usage_CsrChart", resourceCulture);
            }
        }

        /// <summary>
        /// Each read costs one GetString call. A caller that repeats this text across many rows can
        /// read the property once into a local and reuse it, because the getter keeps no cached
        /// copy.
        /// </summary>
        public static string Csr_PaymentHistory_Balance {
            get {
                return ResourceManager.GetString("Csr_PaymentHistory_Balance", resourceCulture);
            }
        }

        public static string Csr_PaymentHistory_Debt {
            get {
                return ResourceManager.GetString("Csr_PaymentHistory_Debt", resourceCulture);
            }
        }

        public static string Csr_PaymentHistory_Past_Due {
            get {
                return ResourceManager.GetString("Csr_PaymentHistory_Past_Due", resourceCulture);
            }
        }

        public static string Csr_RecentlyViewedUsers_Impersonate {
            get {
                return ResourceManager.GetString("Csr_RecentlyViewedUsers_Impersonate", resourceCulture);
            }
        }

        public static string Csr_RecentlyViewedUsers_Recent_Viewed_Users {
            get {
                return ResourceManager.GetString("Csr_RecentlyViewedUsers_Recent_Viewed_Users", resourceCulture);
            }
        }

        public static string Csr_Reports_Account_Reporting {
            get {
                return ResourceManager.GetString("Csr_Reports_Account_Reporting", resourceCulture);
            }
        }

        /// <summary>
        /// Csr_Reports_Just_A_Moment, Csr_Reports_Loading and Csr_Reports_Were_retrieving_your_data
        /// are independent reads. Code that shows all three makes three lookups, and if
        /// resourceCulture changes between them, the texts can come from different cultures.
        /// </summary>
        public static string Csr_Reports_Just_A_Moment {
            get {
                return ResourceManager.GetString("Csr_Reports_Just_A_Moment", resourceCulture);
            }
        }

        public static string Csr_Reports_Loading {
            get {
                return ResourceManager.GetString("Csr_Reports_Loading", resourceCulture);
            }
        }

        public static string Csr_Reports_Reports {
            get {
                return ResourceManager.GetString("Csr_Reports_Reports", resourceCulture);
            }
        }

        public static string Csr_Reports_Were_retrieving_your_data {
            get {
                return ResourceManager.GetString("Csr_Reports_Were_retrieving_your_data", resourceCulture);
            }
        }

        public static string Csr_VersionHistory_Content {
            get {
                return ResourceManager.GetString("Csr_VersionHistory_Content", resourceCulture);
            }
        }

        public static string Csr_VersionHistory_Version_History {
            get {
                return ResourceManager.GetString("Csr_VersionHistory_Version_History", resourceCulture);
            }
        }

        /// <summary>
        /// CsrChartController_ has no underscore after Csr, unlike the Csr_ keys above. The two
        /// families are separate sets of keys, even where the words after the prefix match.
        /// </summary>
        public static string CsrChartController_Data_Daily {
            get {
                return ResourceManager.GetString("CsrChartController_Data_Daily", resourceCulture);
            }
        }

        public static string CsrChartController_Data_Profiles {
            get {
                return ResourceManager.GetString("CsrChartController_Data_Profiles", resourceCulture);
            }
        }

        public static string CsrChartController_Data_Total {
            get {
                return ResourceManager.GetString("CsrChartController_Data_Total", resourceCulture);
            }
        }

        /// <summary>
        /// As with every key here, the CsrController_ entries are fetched only when the property is
        /// read. Defining the getter performs no lookup, so an entry missing from the resource data
        /// only shows up when code actually reaches the read.
        /// </summary>
        public static string CsrController_AccountSummary_Cannot_view_this_location {
            get {
                return ResourceManager.GetString("CsrController_AccountSummary_Cannot_view_this_location", resourceCulture);
            }
        }

        public static string CsrController_ActivateAccount_Failure {
            get {
                return ResourceManager.GetString("CsrController_ActivateAccount_Failure", resourceCulture);
            }
        }

        public static string CsrController_ClosePrepayAccount_Success {
            get {
                return ResourceManager.GetString("CsrController_ClosePrepayAccount_Success", resourceCulture);
            }
        }

        public static string CsrController_CreatePrepayAccount_Failure {
            get {
                return ResourceManager.GetString("CsrController_CreatePrepayAccount_Failure", resourceCulture);
            }
        }

        public static string CsrController_DisableAccount_Failure {
            get {
                return ResourceManager.GetString("CsrController_DisableAccount_Failure", resourceCulture);
            }
        }

        public static string CsrController_DisableAccount_Must_deactivate_prepay {
            get {
                return ResourceManager.GetString("CsrController_DisableAccount_Must_deactivate_prepay", resourceCulture);
            }
        }

        public static string CsrController_Impersonate_No_valid_metergroup {
            get {
                return ResourceManager.GetString("CsrController_Impersonate_No_valid_metergroup", resourceCulture);
            }
        }

        public static string CsrController_Impersonate_Unable_to_impersonate {
            get {
                return ResourceManager.GetString("CsrController_Impersonate_Unable_to_impersonate", resourceCulture);
            }
        }

        public static string CsrController_Impersonate_Unable_to_impersonate_account {
            get {
                return ResourceManager.GetString("CsrController_Impersonate_Unable_to_impersonate_account", resourceCulture);
            }
        }

        /// <summary>
        /// The literal ends with an underscore, matching the property name. The lookup uses the key
        /// with that trailing underscore, so an entry saved without it would not be found by this
        /// getter.
        /// </summary>
        public static string CsrController_LoadAccountListTable_Account_search_failed_ {
            get {
                return ResourceManager.GetString("CsrController_LoadAccountListTable_Account_search_failed_", resourceCulture);
            }
        }

        public static string CsrController_LoadCsrDashboardTiles_Invalid_search_dates {
            get {
                return ResourceManager.GetString("CsrController_LoadCsrDashboardTiles_Invalid_search_dates", resourceCulture);
            }
        }

        public static string CsrController_LoadCsrDashboardTiles_Search_failed {
            get {
                return ResourceManager.GetString("CsrController_LoadCsrDashboardTiles_Search_failed", resourceCulture);
            }
        }

        public static string CsrController_Reports_Will_be_added_soon {
            get {
                return ResourceManager.GetString("CsrController_Reports_Will_be_added_soon", resourceCulture);
            }
        }

        public static string CsrController_UnregisterUser_Cannot_unregister_autopay_users {
            get {
                return ResourceManager.GetString("CsrController_UnregisterUser_Cannot_unregister_autopay_users", resourceCulture);
            }
        }

        public static string CsrController_UnregisterUser_Must_unregister_secondary_users {
            get {
                return ResourceManager.GetString("CsrController_UnregisterUser_Must_unregister_secondary_users", resourceCulture);
            }
        }

        /// <summary>
        /// The key is spelled letter for letter the same as the property name. The resource entry
        /// must carry that exact spelling for this read to resolve, and correcting the spelling in
        /// only one of the two places splits them apart.
        /// </summary>
        public static string DashbaordController_Chart_No_usage_types {
            get {
                return ResourceManager.GetString("DashbaordController_Chart_No_usage_types", resourceCulture);
            }
        }

        /// <summary>
        /// Keys from here to the first Dashboard_ getter start with Dashboard__ and two
        /// underscores. They are separate from the later keys that use one underscore, and the
        /// literal must keep both underscores for the lookup to match.
        /// </summary>
        public static string Dashboard__PelveliaMeterRead_Account_Number {
            get {
                return ResourceManager.GetString("Dashboard__PelveliaMeterRead_Account_Number", resourceCulture);
            }
        }

        public static string Dashboard__PelveliaMeterRead_Full_Name {
            get {
                return ResourceManager.GetString("Dashboard__PelveliaMeterRead_Full_Name", resourceCulture);
            }
        }

        public static string Dashboard__PelveliaMeterRead_Meter_Number {
            get {
                return ResourceManager.GetString("Dashboard__PelveliaMeterRead_Meter_Number", resourceCulture);
            }
        }

        /// <summary>
        /// Like every getter here, this one passes only the key and resourceCulture. Any
        /// placeholders in the stored text are left for the caller to fill, because the getter does
        /// no formatting.
        /// </summary>
        public static string Dashboard__PelveliaMeterRead_Meter_Reading_is_required {
            get {
                return ResourceManager.GetString("Dashboard__PelveliaMeterRead_Meter_Reading_is_required", resourceCulture);
            }
        }

        public static string Dashboard__PelveliaMeterRead_Most_recent {
            get {
                return ResourceManager.GetString("Dashboard__PelveliaMeterRead_Most_recent", resourceCulture);
            }
        }

        public static string Dashboard__PelveliaMeterRead_Please_fill_out_all_fields {
            get {
                return ResourceManager.GetString("Dashboard__PelveliaMeterRead_Please_fill_out_all_fields", resourceCulture);
            }
        }

        public static string Dashboard__PelveliaMeterRead_Reading_Your_Meter {
            get {
                return ResourceManager.GetString("Dashboard__PelveliaMeterRead_Reading_Your_Meter", resourceCulture);
            }
        }

        public static string Dashboard__PelveliaMeterRead_Submit_and_Enter_Additional {
            get {
                return ResourceManager.GetString("Dashboard__PelveliaMeterRead_Submit_and_Enter_Additional", resourceCulture);
            }
        }

        public static string Dashboard__PelveliaMeterRead_Submit_Reading {
            get {
                return ResourceManager.GetString("Dashboard__PelveliaMeterRead_Submit_Reading", resourceCulture);
            }
        }

        public static string Dashboard__PelveliaMeterRead_There_are_no_active_service_locations {
            get {
                return ResourceManager.GetString("Dashboard__PelveliaMeterRead_There_are_no_active_service_locations", resourceCulture);
            }
        }

        public static string Dashboard__CustomMeterTable_Add_View_Readings {
            get {
                return ResourceManager.GetString("Dashboard__CustomMeterTable_Add_View_Readings", resourceCulture);
            }
        }

        public static string Dashboard__CustomMeterTable_Import {
            get {
                return ResourceManager.GetString("Dashboard__CustomMeterTable_Import", resourceCulture);
            }
        }

        public static string Dashboard__CustomMeterTable_Import_Readings {
            get {
                return ResourceManager.GetString("Dashboard__CustomMeterTable_Import_Readings", resourceCulture);
            }
        }

        public static string Dashboard__CustomMeterTable_Meter_Number {
            get {
                return ResourceManager.GetString("Dashboard__CustomMeterTable_Meter_Number", resourceCulture);
            }
        }

        public static string Dashboard__CustomMeterTable_Meter_Type {
            get {
                return ResourceManager.GetString("Dashboard__CustomMeterTable_Meter_Type", resourceCulture);
            }
        }

        public static string Dashboard__CustomMeterTable_View {
            get {
                return ResourceManager.GetString("Dashboard__CustomMeterTable_View", resourceCulture);
            }
        }

        /// <summary>
        /// The three Avg_ keys differ only in their last word. Callers pick one by naming the
        /// property, because nothing in this class maps a run-time value to one of these keys.
        /// </summary>
        public static string Dashboard__EnergyMarkers_Avg_After {
            get {
                return ResourceManager.GetString("Dashboard__EnergyMarkers_Avg_After", resourceCulture);
            }
        }

        public static string Dashboard__EnergyMarkers_Avg_Before {
            get {
                return ResourceManager.GetString("Dashboard__EnergyMarkers_Avg_Before", resourceCulture);
            }
        }

        public static string Dashboard__EnergyMarkers_Avg_During {
            get {
                return ResourceManager.GetString("Dashboard__EnergyMarkers_Avg_During", resourceCulture);
            }
        }

        public static string Dashboard__EnergyMarkers_Dates {
            get {
                return ResourceManager.GetString("Dashboard__EnergyMarkers_Dates", resourceCulture);
            }
        }

        public static string Dashboard__EnergyMarkers_Energy_Markers {
            get {
                return ResourceManager.GetString("Dashboard__EnergyMarkers_Energy_Markers", resourceCulture);
            }
        }

        public static string Dashboard__EnergyMarkers_There_are_currently_no_markers {
            get {
                return ResourceManager.GetString("Dashboard__EnergyMarkers_There_are_currently_no_markers", resourceCulture);
            }
        }

        public static string Dashboard__FileUploadDone_File_uploaded {
            get {
                return ResourceManager.GetString("Dashboard__FileUploadDone_File_uploaded", resourceCulture);
            }
        }

        public static string Dashboard__FileUploadDone_It_takes_a_bit_of_time {
            get {
                return ResourceManager.GetString("Dashboard__FileUploadDone_It_takes_a_bit_of_time", resourceCulture);
            }
        }

        public static string Dashboard__FileUploadDone_Try_Again {
            get {
                return ResourceManager.GetString("Dashboard__FileUploadDone_Try_Again", resourceCulture);
            }
        }

        /// <summary>
        /// Start_Date, End_Date and Usage under this prefix are distinct from similarly worded keys
        /// under Dashboard_Chart_ and Dashboard__MeterReadingPopupEditRow_. Sharing words across
        /// prefixes does not share entries.
        /// </summary>
        public static string Dashboard__MappingTheUploadedFile_Columns_needed {
            get {
                return ResourceManager.GetString("Dashboard__MappingTheUploadedFile_Columns_needed", resourceCulture);
            }
        }

        public static string Dashboard__MappingTheUploadedFile_End_Date {
            get {
                return ResourceManager.GetString("Dashboard__MappingTheUploadedFile_End_Date", resourceCulture);
            }
        }

        public static string Dashboard__MappingTheUploadedFile_Excel_File_Columns {
            get {
                return ResourceManager.GetString("Dashboard__MappingTheUploadedFile_Excel_File_Columns", resourceCulture);
            }
        }

        public static string Dashboard__MappingTheUploadedFile_Mapping_your_field_names {
            get {
                return ResourceManager.GetString("Dashboard__MappingTheUploadedFile_Mapping_your_field_names", resourceCulture);
            }
        }

        public static string Dashboard__MappingTheUploadedFile_Start_Date {
            get {
                return ResourceManager.GetString("Dashboard__MappingTheUploadedFile_Start_Date", resourceCulture);
            }
        }

        public static string Dashboard__MappingTheUploadedFile_Usage {
            get {
                return ResourceManager.GetString("Dashboard__MappingTheUploadedFile_Usage", resourceCulture);
            }
        }

        public static string Dashboard__MeterGroupEdit_Deselect_All {
            get {
                return ResourceManager.GetString("Dashboard__MeterGroupEdit_Deselect_All", resourceCulture);
            }
        }

        public static string Dashboard__MeterGroupEdit_Name {
            get {
                return ResourceManager.GetString("Dashboard__MeterGroupEdit_Name", resourceCulture);
            }
        }

        public static string Dashboard__MeterGroupEdit_Name_is_Required {
            get {
                return ResourceManager.GetString("Dashboard__MeterGroupEdit_Name_is_Required", resourceCulture);
            }
        }

        public static string Dashboard__MeterGroupEdit_Select_All {
            get {
                return ResourceManager.GetString("Dashboard__MeterGroupEdit_Select_All", resourceCulture);
            }
        }

        public static string Dashboard__MeterGroupEdit_Select_all_the_meters {
            get {
                return ResourceManager.GetString("Dashboard__MeterGroupEdit_Select_all_the_meters", resourceCulture);
            }
        }

        public static string Dashboard__MeterGroupSelect_Account_Ended_On {
            get {
                return ResourceManager.GetString("Dashboard__MeterGroupSelect_Account_Ended_On", resourceCulture);
            }
        }

        public static string Dashboard__MeterGroupSelect_Add_Meter_Group {
            get {
                return ResourceManager.GetString("Dashboard__MeterGroupSelect_Add_Meter_Group", resourceCulture);
            }
        }

        public static string Dashboard__MeterGroupSelect_Add_New {
            get {
                return ResourceManager.GetString("Dashboard__MeterGroupSelect_Add_New", resourceCulture);
            }
        }

        public static string Dashboard__MeterGroupSelect_Default_Meter_Groups {
            get {
                return ResourceManager.GetString("Dashboard__MeterGroupSelect_Default_Meter_Groups", resourceCulture);
            }
        }

        public static string Dashboard__MeterGroupSelect_PremiseId {
            get {
                return ResourceManager.GetString("Dashboard__MeterGroupSelect_PremiseId", resourceCulture);
            }
        }

        public static string Dashboard__MeterGroupSelect_Select_Property {
            get {
                return ResourceManager.GetString("Dashboard__MeterGroupSelect_Select_Property", resourceCulture);
            }
        }

        /// <summary>
        /// Dashboard__MeterPopup_Usage_Units and Dashboard__MeterPopup_EditRow_Usage_Units are two
        /// keys. EditRow is part of one flat literal, not a nested lookup, since GetString receives
        /// a single string.
        /// </summary>
        public static string Dashboard__MeterPopup_Add_Edit_Meter {
            get {
                return ResourceManager.GetString("Dashboard__MeterPopup_Add_Edit_Meter", resourceCulture);
            }
        }

        public static string Dashboard__MeterPopup_EditRow_Meter_Number {
            get {
                return ResourceManager.GetString("Dashboard__MeterPopup_EditRow_Meter_Number", resourceCulture);
            }
        }

        public static string Dashboard__MeterPopup_EditRow_Usage_Units {
            get {
                return ResourceManager.GetString("Dashboard__MeterPopup_EditRow_Usage_Units", resourceCulture);
            }
        }

        public static string Dashboard__MeterPopup_Meter_Number_Name {
            get {
                return ResourceManager.GetString("Dashboard__MeterPopup_Meter_Number_Name", resourceCulture);
            }
        }

        public static string Dashboard__MeterPopup_Meter_Type {
            get {
                return ResourceManager.GetString("Dashboard__MeterPopup_Meter_Type", resourceCulture);
            }
        }

        public static string Dashboard__MeterPopup_Please_do_not {
            get {
                return ResourceManager.GetString("Dashboard__MeterPopup_Please_do_not", resourceCulture);
            }
        }

        public static string Dashboard__MeterPopup_Units {
            get {
                return ResourceManager.GetString("Dashboard__MeterPopup_Units", resourceCulture);
            }
        }

        public static string Dashboard__MeterPopup_Usage_Units {
            get {
                return ResourceManager.GetString("Dashboard__MeterPopup_Usage_Units", resourceCulture);
            }
        }

        public static string Dashboard__MeterPopup_We_detect_that_your_account {
            get {
                return ResourceManager.GetString("Dashboard__MeterPopup_We_detect_that_your_account", resourceCulture);
            }
        }

        public static string Dashboard__MeterReadingPopup_Bill_Reading {
            get {
                return ResourceManager.GetString("Dashboard__MeterReadingPopup_Bill_Reading", resourceCulture);
            }
        }

        public static string Dashboard__MeterReadingPopup_Meter_Readings {
            get {
                return ResourceManager.GetString("Dashboard__MeterReadingPopup_Meter_Readings", resourceCulture);
            }
        }

        public static string Dashboard__MeterReadingPopupEditRow_Edit_Present_Read_Date {
            get {
                return ResourceManager.GetString("Dashboard__MeterReadingPopupEditRow_Edit_Present_Read_Date", resourceCulture);
            }
        }

        public static string Dashboard__MeterReadingPopupEditRow_Edit_Previous_Read_Date {
            get {
                return ResourceManager.GetString("Dashboard__MeterReadingPopupEditRow_Edit_Previous_Read_Date", resourceCulture);
            }
        }

        public static string Dashboard__MeterReadingPopupEditRow_Edit_Usage {
            get {
                return ResourceManager.GetString("Dashboard__MeterReadingPopupEditRow_Edit_Usage", resourceCulture);
            }
        }

        public static string Dashboard__MeterReadingPopupTable_Pick_a_year {
            get {
                return ResourceManager.GetString("Dashboard__MeterReadingPopupTable_Pick_a_year", resourceCulture);
            }
        }

        public static string Dashboard__MeterReadingPopupTable_You_have_gaps {
            get {
                return ResourceManager.GetString("Dashboard__MeterReadingPopupTable_You_have_gaps", resourceCulture);
            }
        }

        /// <summary>
        /// Dashboard__UploadExcelSheet_Add_Edit_Meter and Dashboard__MeterPopup_Add_Edit_Meter end
        /// alike. A text change meant for both must be made to both entries, because each getter
        /// reads only its own key.
        /// </summary>
        public static string Dashboard__UploadExcelSheet_Add_Edit_Meter {
            get {
                return ResourceManager.GetString("Dashboard__UploadExcelSheet_Add_Edit_Meter", resourceCulture);
            }
        }

        public static string Dashboard__UploadExcelSheet_You_can_upload {
            get {
                return ResourceManager.GetString("Dashboard__UploadExcelSheet_You_can_upload", resourceCulture);
            }
        }

        public static string Dashboard_ActionsPercentComplete_Congratulations {
            get {
                return ResourceManager.GetString("Dashboard_ActionsPercentComplete_Congratulations", resourceCulture);
            }
        }

        public static string Dashboard_ActionsPercentComplete_Number_Complete {
            get {
                return ResourceManager.GetString("Dashboard_ActionsPercentComplete_Number_Complete", resourceCulture);
            }
        }

        public static string Dashboard_ActionsPercentComplete_RecommendedActions {
            get {
                return ResourceManager.GetString("Dashboard_ActionsPercentComplete_RecommendedActions", resourceCulture);
            }
        }

        /// <summary>
        /// Dashboard_AddEnergyMarker has only two underscore-separated parts, unlike most keys
        /// here. The getter handles it the same way, since the pattern gives the key no inner
        /// structure.
        /// </summary>
        public static string Dashboard_AddEnergyMarker {
            get {
                return ResourceManager.GetString("Dashboard_AddEnergyMarker", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Both_start_date_and_end_date_empty {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Both_start_date_and_end_date_empty", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Chart_End_Date {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Chart_End_Date", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Chart_Start_Date {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Chart_Start_Date", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Comparison {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Comparison", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Date_Range {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Date_Range", resourceCulture);
            }
        }

        public static string Dashboard_Chart_End_date_must_be_later {
            get {
                return ResourceManager.GetString("Dashboard_Chart_End_date_must_be_later", resourceCulture);
            }
        }

        public static string Dashboard_Chart_legend {
            get {
                return ResourceManager.GetString("Dashboard_Chart_legend", resourceCulture);
            }
        }

        public static string Dashboard_Chart_legend_Present {
            get {
                return ResourceManager.GetString("Dashboard_Chart_legend_Present", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Legend_Weekends {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Legend_Weekends", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Please_set_a_Y {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Please_set_a_Y", resourceCulture);
            }
        }

        public static string Dashboard_Chart_range {
            get {
                return ResourceManager.GetString("Dashboard_Chart_range", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Set {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Set", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Set_Y_Axis_at {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Set_Y_Axis_at", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Show_Hover_Chart {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Show_Hover_Chart", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Start_end_dates_invalid_format {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Start_end_dates_invalid_format", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Storage_Type_Select_List {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Storage_Type_Select_List", resourceCulture);
            }
        }

        public static string Dashboard_Chart_Usage_Type_Select_List {
            get {
                return ResourceManager.GetString("Dashboard_Chart_Usage_Type_Select_List", resourceCulture);
            }
        }

        public static string Dashboard_Dashboard_Charts {
            get {
                return ResourceManager.GetString("Dashboard_Dashboard_Charts", resourceCulture);
            }
        }

        /// <summary>
        /// The word Dashboard appears three times in this key, and the literal must keep all three.
        /// Shortening it to Dashboard_Dashboard would make the getter look up a different entry.
        /// </summary>
        public static string Dashboard_Dashboard_Dashboard {
            get {
                return ResourceManager.GetString("Dashboard_Dashboard_Dashboard", resourceCulture);
            }
        }

        public static string Dashboard_Dashboard_Data {
            get {
                return ResourceManager.GetString("Dashboard_Dashboard_Data", resourceCulture);
            }
        }

        public static string Dashboard_Dashboard_Delete_meter_group_confirm {
            get {
                return ResourceManager.GetString("Dashboard_Dashboard_Delete_meter_group_confirm", resourceCulture);
            }
        }

        public static string Dashboard_Dashboard_Energy_Marker_Delete_Confirm {
            get {
                return ResourceManager.GetString("Dashboard_Dashboard_Energy_Marker_Delete_Confirm", resourceCulture);
            }
        }

        public static string Dashboard_Dashboard_Error_loading_energy_star_data {
            get {
                return ResourceManager.GetString("Dashboard_Dashboard_Error_loading_energy_star_data", resourceCulture);
            }
        }

        public static string Dashboard_Dashboard_Outage_Alert {
            get {
                return ResourceManager.GetString("Dashboard_Dashboard_Outage_Alert", resourceCulture);
            }
        }

        public static string Dashboard_Dashboard_Please_select_a_property {
            get {
                return ResourceManager.GetString("Dashboard_Dashboard_Please_select_a_property", resourceCulture);
            }
        }

        public static string Dashboard_Dashboard_Property {
            get {
                return ResourceManager.GetString("Dashboard_Dashboard_Property", resourceCulture);
            }
        }

        public static string Dashboard_Dashboard_Update_meter_group_confirm {
            get {
                return ResourceManager.GetString("Dashboard_Dashboard_Update_meter_group_confirm", resourceCulture);
            }
        }

        public static string Dashboard_Dashboard_Whole_building_Remove {
            get {
                return ResourceManager.GetString("Dashboard_Dashboard_Whole_building_Remove", resourceCulture);
            }
        }

        public static string Dashboard_Days_remaining_disclaimer {
            get {
                return ResourceManager.GetString("Dashboard_Days_remaining_disclaimer", resourceCulture);
            }
        }

        public static string Dashboard_Default_to_all_meter_groups {
            get {
                return ResourceManager.GetString("Dashboard_Default_to_all_meter_groups", resourceCulture);
            }
        }

        public static string Dashboard_EnergyMarkers_Points {
            get {
                return ResourceManager.GetString("Dashboard_EnergyMarkers_Points", resourceCulture);
            }
        }

        public static string Dashboard_HoverChart_Chart {
            get {
                return ResourceManager.GetString("Dashboard_HoverChart_Chart", resourceCulture);
            }
        }

        public static string Dashboard_Property_Actions {
            get {
                return ResourceManager.GetString("Dashboard_Property_Actions", resourceCulture);
            }
        }

        public static string Dashboard_Property_Add_meter {
            get {
                return ResourceManager.GetString("Dashboard_Property_Add_meter", resourceCulture);
            }
        }

        /// <summary>
        /// Every property in the class follows this shape: a static getter whose literal equals its
        /// name, plus a matching entry in the resource data. The compiler checks neither that the
        /// entry exists nor that the name and literal agree, so a new text added this way is only
        /// verified when it is read at run time.
        /// </summary>
        public static string Dashboard_Property_Building_Profile {
            get {
                return ResourceManager.GetString("Dashboard_Property_Building_Profile", resourceCulture);
            }
        }
    }
}

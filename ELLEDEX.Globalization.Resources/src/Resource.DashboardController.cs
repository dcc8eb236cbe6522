namespace ELLEDEX.Globalization.Resources {
    using System;
    
    
    public partial class Resource {
        
        /// <summary>
        ///   Looks up a localized string similar to By changing the property type, you will lose the activated time of any currently active Benchmarking alerts.
        /// </summary>
        public static string Dashboard_Property_By_changing_the_property_type {
            // Each getter looks the text up again on every read. A culture change between reads is
            // therefore picked up, so callers should not cache the result across requests that may
            // run under different cultures.
            get {
                // The key string must match the resource name exactly, character for character.
                // Renaming the property does not rename the key, and a key that exists in no
                // culture makes GetString return null instead of throwing.
                return ResourceManager.GetString("Dashboard_Property_By_changing_the_property_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marker.
        /// </summary>
        public static string Dashboard_Property_Energy_Marker {
            get {
                return ResourceManager.GetString("Dashboard_Property_Energy_Marker", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ENERGY STAR®.
        /// </summary>
        public static string Dashboard_Property_ENERGY_STAR {
            get {
                return ResourceManager.GetString("Dashboard_Property_ENERGY_STAR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0}{1}Are you sure you want to {2} your {3}Portfolio Manager? {4} Score? All ENERGY STAR {3}Portfolio Manager data will be lost if toggled off. Your site information and meter data will not be affected. Benchmarking data (ENERGY STAR score, EUI, EPA National Median EUI, and GHG link) will not be displayed  {5}in your dashboard until you Enforce {6}Benchmarking.
        /// </summary>
        public static string Dashboard_Property_Energy_Star_Toggle {
            // The placeholders wrap fragments around fixed wording, so the argument order is part
            // of the contract with every translation of this key.
            get {
                // The text has seven placeholders, {0} to {6}, and {3} is used twice. Callers must
                // pass at least seven arguments to string.Format, or it throws a FormatException.
                // A translation may reorder the placeholders but must keep every index that
                // callers supply text for.
                return ResourceManager.GetString("Dashboard_Property_Energy_Star_Toggle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Existing Portfolio Manager Account.
        /// </summary>
        public static string Dashboard_Property_Energy_Star_Use_Existing_Account {
            get {
                return ResourceManager.GetString("Dashboard_Property_Energy_Star_Use_Existing_Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Equipment Details.
        /// </summary>
        public static string Dashboard_Property_Equipment_Details {
            get {
                return ResourceManager.GetString("Dashboard_Property_Equipment_Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leaderboard.
        /// </summary>
        public static string Dashboard_Property_Leaderboard {
            get {
                return ResourceManager.GetString("Dashboard_Property_Leaderboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location &amp; Type.
        /// </summary>
        public static string Dashboard_Property_Location {
            get {
                return ResourceManager.GetString("Dashboard_Property_Location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Map number.
        /// </summary>
        public static string Dashboard_Property_Map_number {
            get {
                return ResourceManager.GetString("Dashboard_Property_Map_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Operator Campaigns.
        /// </summary>
        public static string Dashboard_Property_Operator_Campaigns {
            get {
                return ResourceManager.GetString("Dashboard_Property_Operator_Campaigns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Progress.
        /// </summary>
        public static string Dashboard_Property_Progress {
            get {
                return ResourceManager.GetString("Dashboard_Property_Progress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid property ID.
        /// </summary>
        public static string Dashboard_Property_Property_Id_invalid {
            get {
                return ResourceManager.GetString("Dashboard_Property_Property_Id_invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Overview.
        /// </summary>
        public static string Dashboard_Property_Property_Overview {
            get {
                return ResourceManager.GetString("Dashboard_Property_Property_Overview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Profile.
        /// </summary>
        public static string Dashboard_Property_Property_Profile {
            get {
                return ResourceManager.GetString("Dashboard_Property_Property_Profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Existing Account.
        /// </summary>
        public static string Dashboard_Property_Use_Existing_Account {
            get {
                return ResourceManager.GetString("Dashboard_Property_Use_Existing_Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a nickname for this property.
        /// </summary>
        public static string Dashboard_PropertyLocation_Property_Nickname {
            get {
                return ResourceManager.GetString("Dashboard_PropertyLocation_Property_Nickname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select your property type.
        /// </summary>
        public static string Dashboard_PropertyLocation_Select_your_property_type {
            get {
                return ResourceManager.GetString("Dashboard_PropertyLocation_Select_your_property_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Congratulations! You&apos;ve completed your {0} profile. You&apos;ll be the first to know about targeted rebates, special offers, and new ways to save.
        /// </summary>
        public static string Dashboard_PropertyPercentComplete_Congratulations {
            // The &apos; entities are how the resource file stores apostrophes; the returned
            // string holds plain apostrophes.
            get {
                // {0} is filled with the profile subject by the caller. The text contains no other
                // braces, so a single format argument is enough.
                return ResourceManager.GetString("Dashboard_PropertyPercentComplete_Congratulations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help us more accurately identify opportunities for rebates and services by completing your profile.
        /// </summary>
        public static string Dashboard_PropertyPercentComplete_Help_us {
            get {
                return ResourceManager.GetString("Dashboard_PropertyPercentComplete_Help_us", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to percent complete.
        /// </summary>
        public static string Dashboard_PropertyPercentComplete_Percent_Complete {
            get {
                return ResourceManager.GetString("Dashboard_PropertyPercentComplete_Percent_Complete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile.
        /// </summary>
        public static string Dashboard_PropertyPercentComplete_Profile {
            get {
                return ResourceManager.GetString("Dashboard_PropertyPercentComplete_Profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compare with.
        /// </summary>
        public static string Dashboard_Table_Compare_with {
            get {
                return ResourceManager.GetString("Dashboard_Table_Compare_with", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comparisons.
        /// </summary>
        public static string Dashboard_Table_Comparisons {
            get {
                return ResourceManager.GetString("Dashboard_Table_Comparisons", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dates must be in the format MM/DD/YYYY.
        /// </summary>
        public static string Dashboard_Table_Dates_invalid {
            get {
                // The expected format is spelled out in the text. Date parsing elsewhere has to
                // accept this exact pattern, whatever the UI culture.
                return ResourceManager.GetString("Dashboard_Table_Dates_invalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Meter.
        /// </summary>
        public static string Dashboard_Table_Display_Meter {
            get {
                return ResourceManager.GetString("Dashboard_Table_Display_Meter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to download.
        /// </summary>
        public static string Dashboard_Table_download {
            get {
                return ResourceManager.GetString("Dashboard_Table_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End date must be later than start date.
        /// </summary>
        public static string Dashboard_Table_End_date_must_be_later {
            get {
                return ResourceManager.GetString("Dashboard_Table_End_date_must_be_later", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Full screen.
        /// </summary>
        public static string Dashboard_Table_Full_screen {
            get {
                return ResourceManager.GetString("Dashboard_Table_Full_screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Open Comparison Options.
        /// </summary>
        public static string Dashboard_Table_Open_Comparison_Options {
            get {
                return ResourceManager.GetString("Dashboard_Table_Open_Comparison_Options", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range.
        /// </summary>
        public static string Dashboard_Table_range {
            get {
                return ResourceManager.GetString("Dashboard_Table_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Usage Type.
        /// </summary>
        public static string Dashboard_Table_Selected_Usage_Type {
            get {
                return ResourceManager.GetString("Dashboard_Table_Selected_Usage_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please set start and end date.
        /// </summary>
        public static string Dashboard_Table_Start_and_end_date_empty {
            get {
                return ResourceManager.GetString("Dashboard_Table_Start_and_end_date_empty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to view the usage range.
        /// </summary>
        public static string Dashboard_Table_Usage_Range {
            get {
                return ResourceManager.GetString("Dashboard_Table_Usage_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Name.
        /// </summary>
        public static string Dashboard_UpdateMeterName_MeterName {
            get {
                return ResourceManager.GetString("Dashboard_UpdateMeterName_MeterName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Number.
        /// </summary>
        public static string Dashboard_UpdateMeterName_MeterNumber {
            get {
                return ResourceManager.GetString("Dashboard_UpdateMeterName_MeterNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Meter.
        /// </summary>
        public static string Dashboard_UpdateMeterName_ModalTitle {
            get {
                return ResourceManager.GetString("Dashboard_UpdateMeterName_ModalTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to update meter.
        /// </summary>
        public static string Dashboard_UpdateMeterName_UpdateError {
            get {
                return ResourceManager.GetString("Dashboard_UpdateMeterName_UpdateError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Home Energy Yardstick is based on a model
        ///                     and cannot be verified by measured data. It does not represent the home’s actual energy
        ///                     performance or energy rating.
        /// </summary>
        public static string Dashboard_Yardstick_Explainer {
            get {
                // The value spans several lines with embedded indentation whitespace. In HTML the
                // whitespace collapses, but plain-text consumers will show it.
                return ResourceManager.GetString("Dashboard_Yardstick_Explainer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home Energy Yardstick&trade;.
        /// </summary>
        public static string Dashboard_Yardstick_Home_Energy_Yardstick {
            get {
                // The trademark entity is part of the stored text. Encoding on output turns it
                // into visible entity text rather than the symbol.
                return ResourceManager.GetString("Dashboard_Yardstick_Home_Energy_Yardstick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The Home Energy Yardstick logo.
        /// </summary>
        public static string Dashboard_Yardstick_logo {
            get {
                return ResourceManager.GetString("Dashboard_Yardstick_logo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Score.
        /// </summary>
        public static string Dashboard_Yardstick_Score {
            get {
                return ResourceManager.GetString("Dashboard_Yardstick_Score", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to learn how it was calculated.
        /// </summary>
        public static string Dashboard_Yardstick_Score_button_title {
            get {
                return ResourceManager.GetString("Dashboard_Yardstick_Score_button_title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There&apos;s already a meter with the same meter number at this property.
        /// </summary>
        public static string DashboardController_AddCustomMeter_Meter_with_same_name {
            get {
                // This key and the UpdateCustomMeter same-number key hold the same wording but are
                // separate entries. Editing one does not change the other.
                return ResourceManager.GetString("DashboardController_AddCustomMeter_Meter_with_same_name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End date is not valid. Please use format YYYY-MM-DD.
        /// </summary>
        public static string DashboardController_AddCustomMeterReading_Invalid_end_date {
            get {
                // This message names YYYY-MM-DD, while the table date message names MM/DD/YYYY.
                // Each belongs to its own input path and must not be reused for the other.
                return ResourceManager.GetString("DashboardController_AddCustomMeterReading_Invalid_end_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date is not valid. Please make sure your date is in YYYY-MM-DD format.
        /// </summary>
        public static string DashboardController_AddCustomMeterReading_Invalid_start_date {
            get {
                return ResourceManager.GetString("DashboardController_AddCustomMeterReading_Invalid_start_date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date must come before end date.
        /// </summary>
        public static string DashboardController_AddCustomMeterReading_Must_be_positive {
            get {
                return ResourceManager.GetString("DashboardController_AddCustomMeterReading_Must_be_positive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select at least one service type.
        /// </summary>
        public static string DashboardController_AddMarker_At_least_one_service_type {
            get {
                return ResourceManager.GetString("DashboardController_AddMarker_At_least_one_service_type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description is required.
        /// </summary>
        public static string DashboardController_AddMarker_Description_is_required {
            get {
                return ResourceManager.GetString("DashboardController_AddMarker_Description_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End date is required.
        /// </summary>
        public static string DashboardController_AddMarker_End_date_required {
            get {
                return ResourceManager.GetString("DashboardController_AddMarker_End_date_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End date must not be earlier than start date.
        /// </summary>
        public static string DashboardController_AddMarker_End_date_time_must_be_after_start {
            get {
                return ResourceManager.GetString("DashboardController_AddMarker_End_date_time_must_be_after_start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to save Energy Marker.
        /// </summary>
        public static string DashboardController_AddMarker_Error {
            get {
                return ResourceManager.GetString("DashboardController_AddMarker_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid {0} format.
        /// </summary>
        public static string DashboardController_AddMarker_Invalid_date_format {
            get {
                // {0} names the field whose format failed. Formatting needs at least one argument,
                // and passing none throws.
                return ResourceManager.GetString("DashboardController_AddMarker_Invalid_date_format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please provide valid {0} time.
        /// </summary>
        public static string DashboardController_AddMarker_Invalid_time_format {
            get {
                // {0} names the time field being validated. The same one-argument rule as the
                // date-format message applies.
                return ResourceManager.GetString("DashboardController_AddMarker_Invalid_time_format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marker type is required.
        /// </summary>
        public static string DashboardController_AddMarker_Marker_Type_Required {
            get {
                return ResourceManager.GetString("DashboardController_AddMarker_Marker_Type_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date is required.
        /// </summary>
        public static string DashboardController_AddMarker_Start_date_required {
            get {
                return ResourceManager.GetString("DashboardController_AddMarker_Start_date_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No service type selected to display usage for.
        /// </summary>
        public static string DashboardController_Chart_No_service_types {
            get {
                return ResourceManager.GetString("DashboardController_Chart_No_service_types", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date must be less than end date.
        /// </summary>
        public static string DashboardController_Chart_Start_date_must_be_less_than_end {
            get {
                return ResourceManager.GetString("DashboardController_Chart_Start_date_must_be_less_than_end", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have access to delete the specified meter.
        /// </summary>
        public static string DashboardController_DeleteCustomMeter_No_access {
            get {
                return ResourceManager.GetString("DashboardController_DeleteCustomMeter_No_access", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error has occurred while trying to delete the marker.
        /// </summary>
        public static string DashboardController_DeleteMarker_Error {
            get {
                return ResourceManager.GetString("DashboardController_DeleteMarker_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot delete the default group.
        /// </summary>
        public static string DashboardController_DeleteMeterGroup_Cannot_delete_default {
            get {
                return ResourceManager.GetString("DashboardController_DeleteMeterGroup_Cannot_delete_default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred deleting group.
        /// </summary>
        public static string DashboardController_DeleteMeterGroup_Error_deleting {
            get {
                return ResourceManager.GetString("DashboardController_DeleteMeterGroup_Error_deleting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File error. Please reload the page and try again.
        /// </summary>
        public static string DashboardController_DoMapping_File_lost_try_again {
            get {
                return ResourceManager.GetString("DashboardController_DoMapping_File_lost_try_again", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The data format is wrong. Please download the template and follow the format strictly..
        /// </summary>
        public static string DashboardController_DoMapping_Wrong_format {
            get {
                return ResourceManager.GetString("DashboardController_DoMapping_Wrong_format", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to located meter data. Please refresh your dashboard and try again.
        /// </summary>
        public static string DashboardController_EditCustomMeterReading_Failed_to_locate_meter_data {
            get {
                return ResourceManager.GetString("DashboardController_EditCustomMeterReading_Failed_to_locate_meter_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have access to edit the specified meter group..
        /// </summary>
        public static string DashboardController_EditMeterGroup_User_does_not_have_access {
            get {
                return ResourceManager.GetString("DashboardController_EditMeterGroup_User_does_not_have_access", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have access to delete the specified meter group..
        /// </summary>
        public static string DashboardController_EditMeterGroup_User_does_not_have_access_to_delete {
            get {
                return ResourceManager.GetString("DashboardController_EditMeterGroup_User_does_not_have_access_to_delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please double check the data you uploaded and make sure there is no duplicated billing information..
        /// </summary>
        public static string DashboardController_Make_sure_no_duplicated_billing_info {
            get {
                return ResourceManager.GetString("DashboardController_Make_sure_no_duplicated_billing_info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No active accounts.
        /// </summary>
        public static string DashboardController_MeterGroups_NoActiveAccounts {
            get {
                return ResourceManager.GetString("DashboardController_MeterGroups_NoActiveAccounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to connect to the back-end service, please check your network condition and try again.
        /// </summary>
        public static string DashboardController_Property_Cannot_connect {
            get {
                // This wording repeats the documents controller's connection message, but the two
                // are separate keys that can drift apart in translation.
                return ResourceManager.GetString("DashboardController_Property_Cannot_connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to That group already exists.
        /// </summary>
        public static string DashboardController_SaveMeterGroup_Already_exists {
            get {
                return ResourceManager.GetString("DashboardController_SaveMeterGroup_Already_exists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You cannot update the default group.
        /// </summary>
        public static string DashboardController_SaveMeterGroup_Cannot_update_default_groups {
            get {
                return ResourceManager.GetString("DashboardController_SaveMeterGroup_Cannot_update_default_groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must select a meter group and location.
        /// </summary>
        public static string DashboardController_SaveMeterGroup_Must_select_metergroup_and_location {
            get {
                return ResourceManager.GetString("DashboardController_SaveMeterGroup_Must_select_metergroup_and_location", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name is required.
        /// </summary>
        public static string DashboardController_SaveMeterGroup_Name_required {
            get {
                return ResourceManager.GetString("DashboardController_SaveMeterGroup_Name_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Others who are sharing this group of meters will lose access.
        /// </summary>
        public static string DashboardController_SaveMeterGroup_Others_will_lose_access {
            get {
                return ResourceManager.GetString("DashboardController_SaveMeterGroup_Others_will_lose_access", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to comparison between.
        /// </summary>
        public static string DashboardController_StartComparison_Compared_To {
            get {
                return ResourceManager.GetString("DashboardController_StartComparison_Compared_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Exit Full Screen.
        /// </summary>
        public static string DashboardController_Table_exit_full_screen {
            get {
                return ResourceManager.GetString("DashboardController_Table_exit_full_screen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No service type has been selected..
        /// </summary>
        public static string DashboardController_Table_No_service_types {
            get {
                return ResourceManager.GetString("DashboardController_Table_No_service_types", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No usage type has been selected.
        /// </summary>
        public static string DashboardController_Table_No_usage_types {
            get {
                return ResourceManager.GetString("DashboardController_Table_No_usage_types", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter name or meter number is missing.
        /// </summary>
        public static string DashboardController_UpdateCustomMeter_Meter_name_number_missing {
            get {
                return ResourceManager.GetString("DashboardController_UpdateCustomMeter_Meter_name_number_missing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There&apos;s already a meter with the same meter number at this property.
        /// </summary>
        public static string DashboardController_UpdateCustomMeter_Same_meter_number {
            get {
                // This entry is kept distinct from the add-meter duplicate message, so that the
                // add and the update flows can be translated independently.
                return ResourceManager.GetString("DashboardController_UpdateCustomMeter_Same_meter_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot find the meter reading to update. please check your data and try again..
        /// </summary>
        public static string DashboardController_UpdateCustomMeterReading_Check_your_data {
            get {
                return ResourceManager.GetString("DashboardController_UpdateCustomMeterReading_Check_your_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An error occurred while processing your request.
        /// </summary>
        public static string DashboardController_UpdateMeterName_Error {
            get {
                return ResourceManager.GetString("DashboardController_UpdateMeterName_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid meter name. Please don&apos;t include &quot;/&quot; &quot;\&quot; &quot;[&quot; &quot;]&quot; &quot;#&quot; &quot;*&quot; &quot;@&quot; &quot;%&quot; &quot;?&quot; &quot;=&quot; in meter name..
        /// </summary>
        public static string DashboardController_UpdateMeterName_Invalid_meter_name_ {
            get {
                // The listed characters are quoted through entities in the resource file. The
                // returned string contains the literal characters, which are then rendered as
                // text.
                return ResourceManager.GetString("DashboardController_UpdateMeterName_Invalid_meter_name_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Area must be less or equal to nine digits.
        /// </summary>
        public static string DashboardController_UpdatePropertyFootage_Area_must_be_less_or_equal_to_nine_digits {
            get {
                // The nine-digit limit is stated in the text alone, so a change to the enforced
                // limit also needs this message updated in every culture.
                return ResourceManager.GetString("DashboardController_UpdatePropertyFootage_Area_must_be_less_or_equal_to_nine_digits", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Occupancy must be a number.
        /// </summary>
        public static string DashboardController_UpdatePropertyOccupancy_Occupancy_must_be_a_number {
            get {
                return ResourceManager.GetString("DashboardController_UpdatePropertyOccupancy_Occupancy_must_be_a_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be between 1000 - 9999, current year and above.
        /// </summary>
        public static string DashboardController_UpdatePropertyYearBuilt_Must_be_between {
            get {
                // The allowed range is described only in the text. The validation that applies it
                // is outside this class and must agree with this wording.
                return ResourceManager.GetString("DashboardController_UpdatePropertyYearBuilt_Must_be_between", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year Built must be a number.
        /// </summary>
        public static string DashboardController_UpdatePropertyYearBuilt_Year_Built_must_be_number {
            get {
                return ResourceManager.GetString("DashboardController_UpdatePropertyYearBuilt_Year_Built_must_be_number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your CSV file is too large, maximum file size is 2MB..
        /// </summary>
        public static string DashboardController_UploadExcelSheet_File_too_large {
            get {
                // The 2MB figure is fixed in the text rather than passed as an argument, unlike
                // the attachment size message. Both must be updated together if the upload limit
                // changes.
                return ResourceManager.GetString("DashboardController_UploadExcelSheet_File_too_large", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please upload a CSV file..
        /// </summary>
        public static string DashboardController_UploadExcelSheet_Must_be_CSV {
            get {
                return ResourceManager.GetString("DashboardController_UploadExcelSheet_Must_be_CSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please select a file first..
        /// </summary>
        public static string DashboardController_UploadExcelSheet_Must_choose_a_file {
            get {
                return ResourceManager.GetString("DashboardController_UploadExcelSheet_Must_choose_a_file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Other.
        /// </summary>
        public static string DashboardController_WidgetOverlay_Other {
            get {
                return ResourceManager.GetString("DashboardController_WidgetOverlay_Other", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File name can only contain up to 100 characters. Please shorten the name and try again.
        /// </summary>
        public static string DocumentAttachments_File_name_length_error {
            get {
                // The 100-character limit appears only in the wording. Changing the enforced limit
                // elsewhere needs a matching edit to every culture's text.
                return ResourceManager.GetString("DocumentAttachments_File_name_length_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Something wrong with your file name. Please match your file name with our regex: ^[-_a-zA-Z0-9]+$.
        /// </summary>
        public static string DocumentAttachments_File_name_regex_error {
            // Any translation must keep the pattern text as it is, because users copy it
            // literally.
            get {
                // The pattern shown to the user allows only letters, digits, hyphen and
                // underscore, with at least one character. A dot is not allowed, so a name with an
                // extension fails this pattern. The check that enforces it is outside this class,
                // so the pattern is not kept in sync here.
                return ResourceManager.GetString("DocumentAttachments_File_name_regex_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to file size up to {0}MB.
        /// </summary>
        public static string DocumentAttachments_FileSizeUpTo {
            // Because the limit comes in as an argument, the shown text stays correct if the
            // configured limit changes.
            get {
                // {0} is the size limit in megabytes. It is inserted before the literal "MB", so
                // the caller should pass a bare number without a unit.
                return ResourceManager.GetString("DocumentAttachments_FileSizeUpTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documents.
        /// </summary>
        public static string Documents_Documents_Documents {
            get {
                return ResourceManager.GetString("Documents_Documents_Documents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sorry, we were unable to successfully download the reports. Please try again later.
        /// </summary>
        public static string DocumentsController_DownloadFile_Cannot_download {
            get {
                return ResourceManager.GetString("DocumentsController_DownloadFile_Cannot_download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Failed to connect to the back-end service, please check your network condition and try again.
        /// </summary>
        public static string DocumentsController_Index_Cannot_connect {
            get {
                // This duplicates the dashboard connection message under its own key. Callers
                // should pick the key that matches their controller.
                return ResourceManager.GetString("DocumentsController_Index_Cannot_connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sorry, we were unable to retrieve the document. Please try again later..
        /// </summary>
        public static string DocumentService_GetExternalDocumentByKey_Failed_to_retrieve_document {
            get {
                return ResourceManager.GetString("DocumentService_GetExternalDocumentByKey_Failed_to_retrieve_document", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You do not have access to this resource.
        /// </summary>
        public static string DocumentService_GetExternalDocumentByKey_You_do_not_have_access {
            get {
                return ResourceManager.GetString("DocumentService_GetExternalDocumentByKey_You_do_not_have_access", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sorry, unable to determine.
        /// </summary>
        public static string DynamicForms_Unable_to_get_expected_monthly_bill_amount {
            get {
                return ResourceManager.GetString("DynamicForms_Unable_to_get_expected_monthly_bill_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Oops! We were not able to submit your request. Please try again later..
        /// </summary>
        public static string DynamicFormService_Error_submitting {
            get {
                return ResourceManager.GetString("DynamicFormService_Error_submitting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You are not eligible to submit this form..
        /// </summary>
        public static string DynamicFormService_Ineligible {
            get {
                return ResourceManager.GetString("DynamicFormService_Ineligible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make this my default payment method.
        /// </summary>
        public static string EditWalletItemPageForm_Make_this_my_default_payment_method {
            get {
                return ResourceManager.GetString("EditWalletItemPageForm_Make_this_my_default_payment_method", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to (*) Default this payment method for one-time payments and auto pay..
        /// </summary>
        public static string EditWalletItemPageForm_t_Default_this_payment_method_for_one_time_payments_and_auto_pay_ {
            get {
                // The "(*)" marker ties this note to an asterisk shown next to the matching field.
                // Translations must keep the marker so the pairing still reads.
                return ResourceManager.GetString("EditWalletItemPageForm_t_Default_this_payment_method_for_one_time_payments_and_auto_pay_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string Email {
            get {
                // A single-word key with no prefix is shared across pages. Changing its text
                // affects every caller that uses it.
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reply-To List.
        /// </summary>
        public static string EmailAdminPageForm_ReplyToList_Reply_To_List {
            get {
                return ResourceManager.GetString("EmailAdminPageForm_ReplyToList_Reply_To_List", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marker Type.
        /// </summary>
        public static string Energy_Marker_Modal_Marker_Type {
            get {
                return ResourceManager.GetString("Energy_Marker_Modal_Marker_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Types.
        /// </summary>
        public static string Energy_Marker_Modal_Service_Types {
            get {
                return ResourceManager.GetString("Energy_Marker_Modal_Service_Types", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add an energy event.
        /// </summary>
        public static string Energy_Marker_Modal_Title {
            get {
                return ResourceManager.GetString("Energy_Marker_Modal_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a good, attainable goal, and we&apos;re here to help, but be sure to work with family members and roommates to make sure your whole household is on board..
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_A_good_attainable {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_A_good_attainable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Achieved.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Achieved {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Achieved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Actual usage:.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Actual_usage {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Actual_usage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to cancel the Energy Challenge? This cannot be undone..
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Are_you_sure {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Are_you_sure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to * During the Energy Challenge we will review your energy usage for possible system errors or billing issues. It may take days to reach the savings goal because your usage needs to be reviewed and confirmed. Your current progress is indicated below..
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_asterisk_content {
            get {
                // The leading asterisk pairs this footnote with a marked label on the same page,
                // so the symbol should survive translation.
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_asterisk_content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Awaiting signup.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Awaiting_Signup {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Awaiting_Signup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot share this Energy Challenge&#xD;
        ///                                    because this account has very little historical energy usage data.&#xD;
        ///                                    You can still compete with other accounts,&#xD;
        ///                                    but you cannot share this Energy Challenge.&#xD;
        ///                                &lt;/div&gt;&#xD;
        ///                                &lt;button class=&quot;btn btn-primary btn-energy-challenge Energy-Challenge-Dismiss-Button&quot;&gt;.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Cannot_share_part1 {
            // Translators must keep the markup and the class names intact, because page styling
            // and script hooks select on those classes.
            get {
                // The value holds raw HTML: it closes a div and opens a button element. It must be
                // written out without HTML encoding, and it only renders correctly when followed
                // by the part2 key, which closes the button.
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Cannot_share_part1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dismiss
        ///                                    &lt;/button&gt;.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Cannot_share_part2 {
            get {
                // This fragment closes the button opened by the part1 key. Emitting it alone
                // leaves an unmatched closing tag in the page.
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Cannot_share_part2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to See Energy Challenge Results.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Challenge_Results {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Challenge_Results", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 15%.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_current_challenge_default_percentage {
            get {
                // The percentage is stored as display text, sign included, and is not a number.
                // Parsing it for calculation depends on the current culture's number format.
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_current_challenge_default_percentage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to $75.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_default_amount {
            get {
                // The currency symbol is fixed inside the text. It does not follow the culture's
                // currency format unless each translation changes it.
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_default_amount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 10%.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_default_percentage_10 {
            get {
                // These percentage keys are separate strings, not computed values. The key name
                // and the displayed value can diverge if only the text is edited.
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_default_percentage_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 13%.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_default_percentage_13 {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_default_percentage_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 32%.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_default_percentage_32 {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_default_percentage_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 4%.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_default_percentage_4 {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_default_percentage_4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Get Started!.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Get_Started {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Get_Started", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Goal $ Savings:.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Goal_dollar_Savings {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Goal_dollar_Savings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Goal Savings:.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Goal_Savings {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Goal_Savings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Goals.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Goals {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Goals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to I&apos;m going to save.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Im_going_to_save {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Im_going_to_save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Year&apos;s Avg. Temp:.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Last_Years_Avg {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Last_Years_Avg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Year&apos;s Usage:.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Last_Years_Usage {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Last_Years_Usage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lock It In.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Lock_It_In {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Lock_It_In", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Most people can save&amp;nbsp;.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Most_people_can_save {
            get {
                // The trailing non-breaking space glues this text to the value the page places
                // after it. Trimming the string or encoding it changes how it renders.
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Most_people_can_save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Percentage Savings:.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Percentage_Savings {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Percentage_Savings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Range {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range Slider.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Range_Slider {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Range_Slider", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Started On:.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Started_On {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Started_On", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Take control of your&nbsp;.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Take_control_of_your {
            get {
                // This ends in a non-breaking space that joins it to the following inline value,
                // so the string must not be trimmed.
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Take_control_of_your", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Year&apos;s Avg. Temp:.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_This_Years_Avg_Temp {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_This_Years_Avg_Temp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top savers.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Top_savers {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Top_savers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to What is.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_What_is {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_What_is", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your challenge goal will appear here once you confirm your submission!.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Your_Challenge_Goal {
            get {
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Your_Challenge_Goal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your goal is saving a total&nbsp;of&nbsp;.
        /// </summary>
        public static string EnergyChallenge_EnergyChallenge_Your_goal_is_saving {
            get {
                // The non-breaking spaces keep "a total of" together with the amount that follows,
                // so translations should keep an equivalent join.
                return ResourceManager.GetString("EnergyChallenge_EnergyChallenge_Your_goal_is_saving", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Another Type of Use.
        /// </summary>
        public static string EnergyStar_AddNewPropertyUse_Add_Another_Type_of_Use {
            get {
                return ResourceManager.GetString("EnergyStar_AddNewPropertyUse_Add_Another_Type_of_Use", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Months of data.
        /// </summary>
        public static string EnergyStar_ConfirmUseExistingProperty_Months_of_data {
            get {
                return ResourceManager.GetString("EnergyStar_ConfirmUseExistingProperty_Months_of_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Meter Name&amp;nbsp&lt;/label&gt;.
        /// </summary>
        public static string EnergyStar_ConfirmUseExistingProperty_New_Meter_Name {
            get {
                // The value ends with a non-breaking-space entity and a closing label tag. It must
                // be emitted unencoded inside an already opened label.
                return ResourceManager.GetString("EnergyStar_ConfirmUseExistingProperty_New_Meter_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please be sure that only one company is managing meter data for this property.
        /// </summary>
        public static string EnergyStar_ConfirmUseExistingProperty_Please_be_sure {
            get {
                return ResourceManager.GetString("EnergyStar_ConfirmUseExistingProperty_Please_be_sure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to — Please Confirm.
        /// </summary>
        public static string EnergyStar_ConfirmUseExistingProperty_Please_Confirm {
            get {
                // The text starts with a dash and a space because it is appended after a heading.
                // On its own it reads as a fragment.
                return ResourceManager.GetString("EnergyStar_ConfirmUseExistingProperty_Please_Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By including an account that is tied to an energy service provider, you will allow them to access your energy data..
        /// </summary>
        public static string EnergyStar_ConfirmUseExistingProperty_text {
            get {
                return ResourceManager.GetString("EnergyStar_ConfirmUseExistingProperty_text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Going forward, we will use the ENERGY STAR® data for benchmarking..
        /// </summary>
        public static string EnergyStar_ConfrmUseExistingProperty_Going_forward {
            get {
                return ResourceManager.GetString("EnergyStar_ConfrmUseExistingProperty_Going_forward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to See your ENERGY STAR® score.
        /// </summary>
        public static string EnergyStar_EnergyStarImportedScoreButton {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarImportedScoreButton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Establish Automated Benchmarking.
        /// </summary>
        public static string EnergyStar_EnergyStarInputBox_Establish_Automated_Benchmarking {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarInputBox_Establish_Automated_Benchmarking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Id.
        /// </summary>
        public static string EnergyStar_EnergyStarInputBox_Property_Id {
            get {
                // This text matches the property-confirm Property Id key. The two keys are
                // translated separately.
                return ResourceManager.GetString("EnergyStar_EnergyStarInputBox_Property_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Address.
        /// </summary>
        public static string EnergyStar_EnergyStarPropertyConfirm_Address {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarPropertyConfirm_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ENERGY STAR&trade;&lt;sup /&gt; Portfolio Manager&lt;/sup&gt;.
        /// </summary>
        public static string EnergyStar_EnergyStarPropertyConfirm_ENERGY_STAR_Portfolio_Manager {
            get {
                // The value carries markup entities for the trademark sign and superscript tags.
                // Output that HTML-encodes it shows the tags as literal text.
                return ResourceManager.GetString("EnergyStar_EnergyStarPropertyConfirm_ENERGY_STAR_Portfolio_Manager", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Is this your property?.
        /// </summary>
        public static string EnergyStar_EnergyStarPropertyConfirm_Is_this_your_property {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarPropertyConfirm_Is_this_your_property", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Primary Function.
        /// </summary>
        public static string EnergyStar_EnergyStarPropertyConfirm_Primary_Function {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarPropertyConfirm_Primary_Function", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Id.
        /// </summary>
        public static string EnergyStar_EnergyStarPropertyConfirm_Property_Id {
            get {
                // The same visible text exists under the input-box key. Each view reads its own
                // key, so a translation must be supplied for both.
                return ResourceManager.GetString("EnergyStar_EnergyStarPropertyConfirm_Property_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Property Name.
        /// </summary>
        public static string EnergyStar_EnergyStarPropertyConfirm_Property_Name {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarPropertyConfirm_Property_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure.
        /// </summary>
        public static string EnergyStar_EnergyStarQuestionSet_Are_you_sure {
            get {
                return ResourceManager.GetString("EnergyStar_EnergyStarQuestionSet_Are_you_sure", resourceCulture);
            }
        }
    }
}

/*
 * Exposes localized strings as static read-only properties of the partial Resource class. Each
 * getter asks ResourceManager for one fixed key, together with the shared resourceCulture field.
 * These properties store no value: every read performs a new lookup, so the text follows whatever
 * resourceCulture holds at that moment. The lookup result is handed back with no null check or
 * default. Keys are grouped by prefix, such as HomeController, HomeEnergyReport, JS and
 * ManageAccounts, and in this block each key literal is identical to its property name.
 */
namespace ELLEDEX.Globalization.Resources {
    public partial class Resource {
        
        /// <summary>
        /// The HomeController entries start here. Each getter reads ResourceManager and
        /// resourceCulture when it is called, not once at type initialization. A caller that copies
        /// one of these values into its own field keeps the text of the culture in effect at the
        /// moment of the copy.
        /// </summary>
        public static string HomeController_Pay_Receipt_required {
            get {
                // The string literal, not the property name, selects the entry. Renaming the
                // property leaves the lookup unchanged. Editing this literal requests a different
                // entry, which only yields text if an entry under the new name exists.
                return ResourceManager.GetString("HomeController_Pay_Receipt_required", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pay_Receipt_required and Pay_Thank_you both sit under the Pay action but are separate
        /// keys, so each one's text is looked up independently.
        /// </summary>
        public static string HomeController_Pay_Thank_you {
            get {
                return ResourceManager.GetString("HomeController_Pay_Thank_you", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the longest key in the block, and the literal is passed in full. Shortening the
        /// property name breaks callers at compile time. Shortening the literal changes the lookup
        /// at run time, and no compiler error flags it.
        /// </summary>
        public static string HomeController_PayInformation_The_account_number_entered_is_closed_with_no_current_balance_bill_pay_is_not_available_for_this_account_at_this_time {
            get {
                return ResourceManager.GetString("HomeController_PayInformation_The_account_number_entered_is_closed_with_no_current_balance_bill_pay_is_not_available_for_this_account_at_this_time", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Unable_to_retrieve properties starting here share a stem but are distinct
        /// keys: current account balance, payment options and transaction information. A caller
        /// reporting one of these failures picks the matching property; nothing in this block links
        /// them.
        /// </summary>
        public static string HomeController_PayInformation_Unable_to_retrieve_current_account_balance {
            get {
                return ResourceManager.GetString("HomeController_PayInformation_Unable_to_retrieve_current_account_balance", resourceCulture);
            }
        }
        
        public static string HomeController_PayInformation_Unable_to_retrieve_current_account_payment_options {
            get {
                return ResourceManager.GetString("HomeController_PayInformation_Unable_to_retrieve_current_account_payment_options", resourceCulture);
            }
        }
        
        public static string HomeController_PayInformation_Unable_to_retrieve_current_account_transaction_information {
            get {
                return ResourceManager.GetString("HomeController_PayInformation_Unable_to_retrieve_current_account_transaction_information", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four Register keys that follow carry the action name as their second segment.
        /// HomeController_Remember_me_disabled, just after them, has no action segment, so grouping
        /// by that segment leaves it on its own.
        /// </summary>
        public static string HomeController_Register_Could_not_create_user_profile {
            get {
                return ResourceManager.GetString("HomeController_Register_Could_not_create_user_profile", resourceCulture);
            }
        }
        
        public static string HomeController_Register_Password_length {
            get {
                return ResourceManager.GetString("HomeController_Register_Password_length", resourceCulture);
            }
        }
        
        public static string HomeController_Register_Passwords_must_match {
            get {
                return ResourceManager.GetString("HomeController_Register_Passwords_must_match", resourceCulture);
            }
        }
        
        public static string HomeController_Register_Registration_code_required {
            get {
                return ResourceManager.GetString("HomeController_Register_Registration_code_required", resourceCulture);
            }
        }
        
        public static string HomeController_Remember_me_disabled {
            get {
                return ResourceManager.GetString("HomeController_Remember_me_disabled", resourceCulture);
            }
        }
        
        /// <summary>
        /// The sent and could-not-be-sent variants are two keys. The caller chooses between them by
        /// outcome, and neither getter refers to the other.
        /// </summary>
        public static string HomeController_SendPasswordResetEmail_Password_Reset_Email_could_not_be_sent {
            get {
                return ResourceManager.GetString("HomeController_SendPasswordResetEmail_Password_Reset_Email_could_not_be_sent", resourceCulture);
            }
        }
        
        public static string HomeController_SendPasswordResetEmail_Password_Reset_Email_sent {
            get {
                return ResourceManager.GetString("HomeController_SendPasswordResetEmail_Password_Reset_Email_sent", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one takes no arguments and does no formatting. Any value
        /// inserted into the returned text has to be supplied by the caller after the lookup.
        /// </summary>
        public static string HomeController_ValidateRecaptcha_Invalid_login_captcha {
            get {
                return ResourceManager.GetString("HomeController_ValidateRecaptcha_Invalid_login_captcha", resourceCulture);
            }
        }
        
        /// <summary>
        /// Account_Could_not_be_located and Account_could_not_be_located_from_name differ in the
        /// casing of Could as well as in their suffix. The literals are passed exactly as written,
        /// so a new key should copy its intended casing exactly rather than infer it from
        /// neighbouring keys.
        /// </summary>
        public static string HomeController_ValidateRegistrationForm_Account_Could_not_be_located {
            get {
                return ResourceManager.GetString("HomeController_ValidateRegistrationForm_Account_Could_not_be_located", resourceCulture);
            }
        }
        
        public static string HomeController_ValidateRegistrationForm_Account_could_not_be_located_from_name {
            get {
                return ResourceManager.GetString("HomeController_ValidateRegistrationForm_Account_could_not_be_located_from_name", resourceCulture);
            }
        }
        
        public static string HomeController_ValidateRegistrationForm_Account_Number_required {
            get {
                return ResourceManager.GetString("HomeController_ValidateRegistrationForm_Account_Number_required", resourceCulture);
            }
        }
        
        public static string HomeController_ValidateRegistrationForm_Multiple_accounts {
            get {
                return ResourceManager.GetString("HomeController_ValidateRegistrationForm_Multiple_accounts", resourceCulture);
            }
        }
        
        public static string HomeController_ValidateRegistrationForm_Name_is_required {
            get {
                return ResourceManager.GetString("HomeController_ValidateRegistrationForm_Name_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three VerifyAccountInformation keys cover account number, account number or email,
        /// and email separately. Each read is an independent lookup, so two of them shown together
        /// are each resolved with resourceCulture as it stands at their own read.
        /// </summary>
        public static string HomeController_VerifyAccountInformation_Invalid_account_number {
            get {
                return ResourceManager.GetString("HomeController_VerifyAccountInformation_Invalid_account_number", resourceCulture);
            }
        }
        
        public static string HomeController_VerifyAccountInformation_Invalid_account_number_or_email {
            get {
                return ResourceManager.GetString("HomeController_VerifyAccountInformation_Invalid_account_number_or_email", resourceCulture);
            }
        }
        
        public static string HomeController_VerifyAccountInformation_Invalid_Email {
            get {
                return ResourceManager.GetString("HomeController_VerifyAccountInformation_Invalid_Email", resourceCulture);
            }
        }
        
        /// <summary>
        /// This single VerifySecretQuestionAnswer key ends the HomeController group. The
        /// HomeEnergyReport_Index prefix that follows shares only the lookup pattern with it.
        /// </summary>
        public static string HomeController_VerifySecretQuestionAnswer_Invalid_Answer {
            get {
                return ResourceManager.GetString("HomeController_VerifySecretQuestionAnswer_Invalid_Answer", resourceCulture);
            }
        }
        
        /// <summary>
        /// HomeEnergyReport_Index keys are nested first by chart or panel name
        /// (disaggregationChart, disaggregationDetail, weatherTempChart, weatherUsageChart,
        /// zipCodeChart, zipCodeDetail) and then by element. Those inner segments use lower camel
        /// case, and the literals must reproduce that casing exactly.
        /// </summary>
        public static string HomeEnergyReport_Index_disaggregationChart_currentBill {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_disaggregationChart_currentBill", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_disaggregationChart_heading {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_disaggregationChart_heading", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_disaggregationChart_previousBill {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_disaggregationChart_previousBill", resourceCulture);
            }
        }
        
        /// <summary>
        /// coolingMonthText and heatingMonthText are parallel but separate keys. Changing the text
        /// stored for one does not carry over to the other.
        /// </summary>
        public static string HomeEnergyReport_Index_disaggregationDetail_coolingMonthText {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_disaggregationDetail_coolingMonthText", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_disaggregationDetail_heatingMonthText {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_disaggregationDetail_heatingMonthText", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_disaggregationDetail_hvacLabel {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_disaggregationDetail_hvacLabel", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_disaggregationDetail_lastYearLabel {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_disaggregationDetail_lastYearLabel", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_disaggregationDetail_otherLabel {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_disaggregationDetail_otherLabel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Index_End and Index_Start form a pair of independent keys, so a view that shows both
        /// performs two lookups.
        /// </summary>
        public static string HomeEnergyReport_Index_End {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_End", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three legend_content keys, avg_high, avg_low and high_low, are distinct entries;
        /// high_low is not built here from the other two.
        /// </summary>
        public static string HomeEnergyReport_Index_legend_content_avg_high {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_legend_content_avg_high", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_legend_content_avg_low {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_legend_content_avg_low", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_legend_content_high_low {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_legend_content_high_low", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_Report_Count {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_Report_Count", resourceCulture);
            }
        }
        
        /// <summary>
        /// Scorecard and Scorecard_Generator are two keys, and the second is not derived from the
        /// first.
        /// </summary>
        public static string HomeEnergyReport_Index_Scorecard {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_Scorecard", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_Scorecard_Generator {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_Scorecard_Generator", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_Start {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_Start", resourceCulture);
            }
        }
        
        /// <summary>
        /// weatherTempChart has six keys, including billLastYear and yAxis, while weatherUsageChart
        /// below has four. Both charts have currentBill, nextBill, heading and subHeading, but each
        /// chart has its own key for them, so the labels can be worded differently per chart.
        /// </summary>
        public static string HomeEnergyReport_Index_weatherTempChart_billLastYear {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_weatherTempChart_billLastYear", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_weatherTempChart_currentBill {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_weatherTempChart_currentBill", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_weatherTempChart_heading {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_weatherTempChart_heading", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_weatherTempChart_nextBill {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_weatherTempChart_nextBill", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_weatherTempChart_subHeading {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_weatherTempChart_subHeading", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_weatherTempChart_yAxis {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_weatherTempChart_yAxis", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_weatherUsageChart_currentBill {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_weatherUsageChart_currentBill", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_weatherUsageChart_heading {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_weatherUsageChart_heading", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_weatherUsageChart_nextBill {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_weatherUsageChart_nextBill", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_weatherUsageChart_subHeading {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_weatherUsageChart_subHeading", resourceCulture);
            }
        }
        
        /// <summary>
        /// The zip-code entries split into zipCodeChart (three keys), zipCodeDetail (three keys)
        /// and zipTitle_content. zipTitle_content belongs to neither sub-group and is the last
        /// HomeEnergyReport key.
        /// </summary>
        public static string HomeEnergyReport_Index_zipCodeChart_heading {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_zipCodeChart_heading", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_zipCodeChart_subHeading {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_zipCodeChart_subHeading", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_zipCodeChart_totalHomes {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_zipCodeChart_totalHomes", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_zipCodeDetail_yourHome {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_zipCodeDetail_yourHome", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_zipCodeDetail_zipCode {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_zipCodeDetail_zipCode", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_zipCodeDetail_zipEfficient {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_zipCodeDetail_zipEfficient", resourceCulture);
            }
        }
        
        public static string HomeEnergyReport_Index_zipTitle_content {
            get {
                return ResourceManager.GetString("HomeEnergyReport_Index_zipTitle_content", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four GetScore keys under HomeEnergyYardstickController are Failure, No_meters,
        /// Not_enough_billing_data and Unable_to_generate_score. They are alternative results for
        /// the caller to choose from; none of these getters tests any condition itself.
        /// </summary>
        public static string HomeEnergyYardstickController_GetScore_Failure {
            get {
                return ResourceManager.GetString("HomeEnergyYardstickController_GetScore_Failure", resourceCulture);
            }
        }
        
        public static string HomeEnergyYardstickController_GetScore_No_meters {
            get {
                return ResourceManager.GetString("HomeEnergyYardstickController_GetScore_No_meters", resourceCulture);
            }
        }
        
        public static string HomeEnergyYardstickController_GetScore_Not_enough_billing_data {
            get {
                return ResourceManager.GetString("HomeEnergyYardstickController_GetScore_Not_enough_billing_data", resourceCulture);
            }
        }
        
        public static string HomeEnergyYardstickController_GetScore_Unable_to_generate_score {
            get {
                return ResourceManager.GetString("HomeEnergyYardstickController_GetScore_Unable_to_generate_score", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Credit and Due keys here have counterparts under
        /// ManageAccounts_AccountTile__AccountBalance further down; Past_Due has none. They are
        /// separate entries, so editing the text of one set leaves the other unchanged.
        /// </summary>
        public static string Infrastructure_Bill_BalanceDisplayHelper_Credit {
            get {
                return ResourceManager.GetString("Infrastructure_Bill_BalanceDisplayHelper_Credit", resourceCulture);
            }
        }
        
        public static string Infrastructure_Bill_BalanceDisplayHelper_Due {
            get {
                return ResourceManager.GetString("Infrastructure_Bill_BalanceDisplayHelper_Due", resourceCulture);
            }
        }
        
        public static string Infrastructure_Bill_BalanceDisplayHelper_Past_Due {
            get {
                return ResourceManager.GetString("Infrastructure_Bill_BalanceDisplayHelper_Past_Due", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two Infrastructure keys outside the Bill sub-group name a helper as their second
        /// segment, and each helper has only one key in this block.
        /// </summary>
        public static string Infrastructure_EnergyStarHelper_Gross_area_larger_than_floor_area {
            get {
                return ResourceManager.GetString("Infrastructure_EnergyStarHelper_Gross_area_larger_than_floor_area", resourceCulture);
            }
        }
        
        public static string Infrastructure_RegistrationHelper_Could_not_update_bill_delivery_prefs {
            get {
                return ResourceManager.GetString("Infrastructure_RegistrationHelper_Could_not_update_bill_delivery_prefs", resourceCulture);
            }
        }
        
        /// <summary>
        /// The next two keys share a prefix and end in Feature_Unavailable and No_Account. A later
        /// prefix also has a key ending in No_Account, yet each is its own entry with its own text.
        /// </summary>
        public static string InvoiceCloudSSO_Feature_Unavailable {
            get {
                return ResourceManager.GetString("InvoiceCloudSSO_Feature_Unavailable", resourceCulture);
            }
        }
        
        public static string InvoiceCloudSSO_No_Account {
            get {
                return ResourceManager.GetString("InvoiceCloudSSO_No_Account", resourceCulture);
            }
        }
        
        /// <summary>
        /// The JS_ keys start here. The prefix is part of the literal, so a lookup for the same
        /// words without JS_ would name a different entry.
        /// </summary>
        public static string JS_All_existing_content_will_be_deleted {
            get {
                return ResourceManager.GetString("JS_All_existing_content_will_be_deleted", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Are_you_sure_delete keys cover download settings, a meter and a reading, and
        /// are independent of each other. ManageAccounts__ViewStandardBillingTable_Are_you_sure
        /// further down is yet another separate key.
        /// </summary>
        public static string JS_Are_you_sure_delete_download_settings {
            get {
                return ResourceManager.GetString("JS_Are_you_sure_delete_download_settings", resourceCulture);
            }
        }
        
        public static string JS_Are_you_sure_delete_meter {
            get {
                return ResourceManager.GetString("JS_Are_you_sure_delete_meter", resourceCulture);
            }
        }
        
        public static string JS_Are_you_sure_delete_reading {
            get {
                return ResourceManager.GetString("JS_Are_you_sure_delete_reading", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ChartDataTooltip keys for Average, Days and PerDay are fetched one at a time.
        /// Building a tooltip from all three costs three lookups on every read, since nothing in
        /// this block caches a result.
        /// </summary>
        public static string JS_ChartDataTooltipAverage {
            get {
                return ResourceManager.GetString("JS_ChartDataTooltipAverage", resourceCulture);
            }
        }
        
        public static string JS_ChartDataTooltipDays {
            get {
                return ResourceManager.GetString("JS_ChartDataTooltipDays", resourceCulture);
            }
        }
        
        public static string JS_ChartDataTooltipPerDay {
            get {
                return ResourceManager.GetString("JS_ChartDataTooltipPerDay", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has an Enum_PropertyType segment inside the JS_ prefix, but the getter touches
        /// no enum; it returns only the looked-up string.
        /// </summary>
        public static string JS_Enum_PropertyType_Choose_Property_Type {
            get {
                return ResourceManager.GetString("JS_Enum_PropertyType_Choose_Property_Type", resourceCulture);
            }
        }
        
        /// <summary>
        /// JS_Estimated_Reading and ManageAccounts__ViewStandardBillingTable_Estimated_Reading end
        /// with the same words but are two entries; changing one does not change the other.
        /// </summary>
        public static string JS_Estimated_Reading {
            get {
                return ResourceManager.GetString("JS_Estimated_Reading", resourceCulture);
            }
        }
        
        public static string JS_Humidity {
            get {
                return ResourceManager.GetString("JS_Humidity", resourceCulture);
            }
        }
        
        /// <summary>
        /// The abbreviation and sign keys (Inch_Abbreviation here, Percent_Sign and
        /// Power_Factor_Abbreviation below) are ordinary entries. Even a short unit symbol comes
        /// from the lookup and is resolved with resourceCulture like any other text.
        /// </summary>
        public static string JS_Inch_Abbreviation {
            get {
                return ResourceManager.GetString("JS_Inch_Abbreviation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Just_A_Moment, Loading, Processing_Please_Wait, This_might_take_a_while,
        /// This_might_take_some_time and We_are_retrieving_your_data are separate keys, and none of
        /// them refers to another.
        /// </summary>
        public static string JS_Just_A_Moment {
            get {
                return ResourceManager.GetString("JS_Just_A_Moment", resourceCulture);
            }
        }
        
        public static string JS_Loading {
            get {
                return ResourceManager.GetString("JS_Loading", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four Message_List keys differ only in the verb: Added, Copied, Deleted, Updated.
        /// They are followed by Message_Sent_Successfully, which has no List segment.
        /// </summary>
        public static string JS_Message_List_Added_Successfully {
            get {
                return ResourceManager.GetString("JS_Message_List_Added_Successfully", resourceCulture);
            }
        }
        
        public static string JS_Message_List_Copied_Successfully {
            get {
                return ResourceManager.GetString("JS_Message_List_Copied_Successfully", resourceCulture);
            }
        }
        
        public static string JS_Message_List_Deleted_Successfully {
            get {
                return ResourceManager.GetString("JS_Message_List_Deleted_Successfully", resourceCulture);
            }
        }
        
        public static string JS_Message_List_Updated_Successfully {
            get {
                return ResourceManager.GetString("JS_Message_List_Updated_Successfully", resourceCulture);
            }
        }
        
        public static string JS_Message_Sent_Successfully {
            get {
                return ResourceManager.GetString("JS_Message_Sent_Successfully", resourceCulture);
            }
        }
        
        public static string JS_Net_Usage {
            get {
                return ResourceManager.GetString("JS_Net_Usage", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has a double underscore between Out_of and characters, and the literal must
        /// keep both underscores. JS_Out_of_140_characters next is a different entry, with the
        /// number written into the key itself.
        /// </summary>
        public static string JS_Out_of__characters_format {
            get {
                return ResourceManager.GetString("JS_Out_of__characters_format", resourceCulture);
            }
        }
        
        public static string JS_Out_of_140_characters {
            get {
                return ResourceManager.GetString("JS_Out_of_140_characters", resourceCulture);
            }
        }
        
        public static string JS_Outage_Notification_Updated {
            get {
                return ResourceManager.GetString("JS_Outage_Notification_Updated", resourceCulture);
            }
        }
        
        public static string JS_Percent_Sign {
            get {
                return ResourceManager.GetString("JS_Percent_Sign", resourceCulture);
            }
        }
        
        /// <summary>
        /// Power_Factor and Power_Factor_Abbreviation are two keys; the abbreviation is not derived
        /// from the full text here.
        /// </summary>
        public static string JS_Power_Factor {
            get {
                return ResourceManager.GetString("JS_Power_Factor", resourceCulture);
            }
        }
        
        public static string JS_Power_Factor_Abbreviation {
            get {
                return ResourceManager.GetString("JS_Power_Factor_Abbreviation", resourceCulture);
            }
        }
        
        public static string JS_Processing_Please_Wait {
            get {
                return ResourceManager.GetString("JS_Processing_Please_Wait", resourceCulture);
            }
        }
        
        public static string JS_Temperature {
            get {
                return ResourceManager.GetString("JS_Temperature", resourceCulture);
            }
        }
        
        public static string JS_This_might_take_a_while {
            get {
                return ResourceManager.GetString("JS_This_might_take_a_while", resourceCulture);
            }
        }
        
        public static string JS_This_might_take_some_time {
            get {
                return ResourceManager.GetString("JS_This_might_take_some_time", resourceCulture);
            }
        }
        
        /// <summary>
        /// The JS_Utility group holds No, OK, Yes, three date-entry messages and Time_Placeholder.
        /// Yes, No and OK are separate lookups, so a dialog with two buttons reads two keys.
        /// </summary>
        public static string JS_Utility_No {
            get {
                return ResourceManager.GetString("JS_Utility_No", resourceCulture);
            }
        }
        
        public static string JS_Utility_OK {
            get {
                return ResourceManager.GetString("JS_Utility_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// Please_enter_a_date_greater_than, Please_enter_a_date_less_than and
        /// Please_enter_a_valid_date are three entries. The caller chooses one according to which
        /// date check failed; this block performs no date check.
        /// </summary>
        public static string JS_Utility_Please_enter_a_date_greater_than {
            get {
                return ResourceManager.GetString("JS_Utility_Please_enter_a_date_greater_than", resourceCulture);
            }
        }
        
        public static string JS_Utility_Please_enter_a_date_less_than {
            get {
                return ResourceManager.GetString("JS_Utility_Please_enter_a_date_less_than", resourceCulture);
            }
        }
        
        public static string JS_Utility_Please_enter_a_valid_date {
            get {
                return ResourceManager.GetString("JS_Utility_Please_enter_a_valid_date", resourceCulture);
            }
        }
        
        public static string JS_Utility_Time_Placeholder {
            get {
                return ResourceManager.GetString("JS_Utility_Time_Placeholder", resourceCulture);
            }
        }
        
        public static string JS_Utility_Yes {
            get {
                return ResourceManager.GetString("JS_Utility_Yes", resourceCulture);
            }
        }
        
        public static string JS_We_are_retrieving_your_data {
            get {
                return ResourceManager.GetString("JS_We_are_retrieving_your_data", resourceCulture);
            }
        }
        
        /// <summary>
        /// The six keys under this prefix cover editing a wallet item, a failure to identify a
        /// wallet item's payment method, two ExternalUrl cases and Payment_Integration. The
        /// ExternalUrl pair tells a missing account from a missing user by key alone.
        /// </summary>
        public static string KubraIdox_Edit_Wallet_Item {
            get {
                return ResourceManager.GetString("KubraIdox_Edit_Wallet_Item", resourceCulture);
            }
        }
        
        public static string KubraIdox_ExternalUrl_No_Account {
            get {
                return ResourceManager.GetString("KubraIdox_ExternalUrl_No_Account", resourceCulture);
            }
        }
        
        public static string KubraIdox_ExternalUrl_No_User {
            get {
                return ResourceManager.GetString("KubraIdox_ExternalUrl_No_User", resourceCulture);
            }
        }
        
        public static string KubraIdox_Failed_Identify_Wallet_Item_Payment_Method {
            get {
                return ResourceManager.GetString("KubraIdox_Failed_Identify_Wallet_Item_Payment_Method", resourceCulture);
            }
        }
        
        public static string KubraIdox_Failed_To_Edit_Wallet_Item {
            get {
                return ResourceManager.GetString("KubraIdox_Failed_To_Edit_Wallet_Item", resourceCulture);
            }
        }
        
        public static string KubraIdox_Payment_Integration {
            get {
                return ResourceManager.GetString("KubraIdox_Payment_Integration", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys beginning Manage_ with a single underscore form a different prefix from
        /// ManageAccounts below. Each literal names its own entry, so renaming one to fit the other
        /// prefix changes which entry is requested.
        /// </summary>
        public static string Manage_Green_Button_Connect {
            get {
                return ResourceManager.GetString("Manage_Green_Button_Connect", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Manage_Meter_Group_Modal keys cover an alert (Text, Title), two meter-list labels, a
        /// selected-meters message and the modal Title. Alert_Title and Title are separate entries.
        /// </summary>
        public static string Manage_Meter_Group_Modal_Alert_Text {
            get {
                return ResourceManager.GetString("Manage_Meter_Group_Modal_Alert_Text", resourceCulture);
            }
        }
        
        public static string Manage_Meter_Group_Modal_Alert_Title {
            get {
                return ResourceManager.GetString("Manage_Meter_Group_Modal_Alert_Title", resourceCulture);
            }
        }
        
        public static string Manage_Meter_Group_Modal_Available_Meters {
            get {
                return ResourceManager.GetString("Manage_Meter_Group_Modal_Available_Meters", resourceCulture);
            }
        }
        
        public static string Manage_Meter_Group_Modal_Included_In {
            get {
                return ResourceManager.GetString("Manage_Meter_Group_Modal_Included_In", resourceCulture);
            }
        }
        
        public static string Manage_Meter_Group_Modal_Selected_Meters_Message {
            get {
                return ResourceManager.GetString("Manage_Meter_Group_Modal_Selected_Meters_Message", resourceCulture);
            }
        }
        
        public static string Manage_Meter_Group_Modal_Title {
            get {
                return ResourceManager.GetString("Manage_Meter_Group_Modal_Title", resourceCulture);
            }
        }
        
        /// <summary>
        /// ManageAccounts keys use two underscores before segments such as AccountAddress and
        /// PaymentArrangements, one in ManageAccounts_Account_Information, and one after
        /// ManageAccounts but two after AccountTile in ManageAccounts_AccountTile__. Copying a key
        /// by hand has to keep the exact underscore count.
        /// </summary>
        public static string ManageAccounts__AccountAddress_Account_Closed {
            get {
                return ResourceManager.GetString("ManageAccounts__AccountAddress_Account_Closed", resourceCulture);
            }
        }
        
        public static string ManageAccounts__AccountAddress_Mailing_Address {
            get {
                return ResourceManager.GetString("ManageAccounts__AccountAddress_Mailing_Address", resourceCulture);
            }
        }
        
        public static string ManageAccounts__Create_PaymentArrangement_Header {
            get {
                return ResourceManager.GetString("ManageAccounts__Create_PaymentArrangement_Header", resourceCulture);
            }
        }
        
        public static string ManageAccounts__Create_PaymentArrangement_Submit_Btn {
            get {
                return ResourceManager.GetString("ManageAccounts__Create_PaymentArrangement_Submit_Btn", resourceCulture);
            }
        }
        
        /// <summary>
        /// The seven PaymentArrangements keys, from Amount to View_More, are independent. A table
        /// that uses all of them performs seven lookups each time it reads them, and the
        /// PaymentArrangementsModal key is separate again.
        /// </summary>
        public static string ManageAccounts__PaymentArrangements_Amount {
            get {
                return ResourceManager.GetString("ManageAccounts__PaymentArrangements_Amount", resourceCulture);
            }
        }
        
        public static string ManageAccounts__PaymentArrangements_Arrangement_Due_Date {
            get {
                return ResourceManager.GetString("ManageAccounts__PaymentArrangements_Arrangement_Due_Date", resourceCulture);
            }
        }
        
        public static string ManageAccounts__PaymentArrangements_Arrangement_Type {
            get {
                return ResourceManager.GetString("ManageAccounts__PaymentArrangements_Arrangement_Type", resourceCulture);
            }
        }
        
        public static string ManageAccounts__PaymentArrangements_Date_Created {
            get {
                return ResourceManager.GetString("ManageAccounts__PaymentArrangements_Date_Created", resourceCulture);
            }
        }
        
        public static string ManageAccounts__PaymentArrangements_No_information {
            get {
                return ResourceManager.GetString("ManageAccounts__PaymentArrangements_No_information", resourceCulture);
            }
        }
        
        public static string ManageAccounts__PaymentArrangements_Status {
            get {
                return ResourceManager.GetString("ManageAccounts__PaymentArrangements_Status", resourceCulture);
            }
        }
        
        public static string ManageAccounts__PaymentArrangements_View_More {
            get {
                return ResourceManager.GetString("ManageAccounts__PaymentArrangements_View_More", resourceCulture);
            }
        }
        
        public static string ManageAccounts__PaymentArrangementsModal_Payment_Arrangements {
            get {
                return ResourceManager.GetString("ManageAccounts__PaymentArrangementsModal_Payment_Arrangements", resourceCulture);
            }
        }
        
        /// <summary>
        /// TransactionTable's end and start are lower case, while Filter is capitalized. The
        /// literals are passed unchanged, so a new key in this group should copy the exact casing
        /// of the entry it pairs with.
        /// </summary>
        public static string ManageAccounts__TransactionTable_end {
            get {
                return ResourceManager.GetString("ManageAccounts__TransactionTable_end", resourceCulture);
            }
        }
        
        public static string ManageAccounts__TransactionTable_Filter {
            get {
                return ResourceManager.GetString("ManageAccounts__TransactionTable_Filter", resourceCulture);
            }
        }
        
        public static string ManageAccounts__TransactionTable_start {
            get {
                return ResourceManager.GetString("ManageAccounts__TransactionTable_start", resourceCulture);
            }
        }
        
        /// <summary>
        /// ViewStandardBillingTable has two confirmation keys, Are_you_sure and
        /// Payment_already_submitted_are_you_sure, and a Delete_Payment_Aria_Label key. The aria
        /// label is a plain string resolved like the others.
        /// </summary>
        public static string ManageAccounts__ViewStandardBillingTable_Are_you_sure {
            get {
                return ResourceManager.GetString("ManageAccounts__ViewStandardBillingTable_Are_you_sure", resourceCulture);
            }
        }
        
        public static string ManageAccounts__ViewStandardBillingTable_Delete_Payment_Aria_Label {
            get {
                return ResourceManager.GetString("ManageAccounts__ViewStandardBillingTable_Delete_Payment_Aria_Label", resourceCulture);
            }
        }
        
        public static string ManageAccounts__ViewStandardBillingTable_Estimated_Reading {
            get {
                return ResourceManager.GetString("ManageAccounts__ViewStandardBillingTable_Estimated_Reading", resourceCulture);
            }
        }
        
        public static string ManageAccounts__ViewStandardBillingTable_Payment_already_submitted_are_you_sure {
            get {
                return ResourceManager.GetString("ManageAccounts__ViewStandardBillingTable_Payment_already_submitted_are_you_sure", resourceCulture);
            }
        }
        
        /// <summary>
        /// Pending_ViewBill and View_Bill are distinct keys, so the pending and normal states each
        /// have their own text.
        /// </summary>
        public static string ManageAccounts__ViewStandardBillingTable_Pending_ViewBill {
            get {
                return ResourceManager.GetString("ManageAccounts__ViewStandardBillingTable_Pending_ViewBill", resourceCulture);
            }
        }
        
        public static string ManageAccounts__ViewStandardBillingTable_View_Bill {
            get {
                return ResourceManager.GetString("ManageAccounts__ViewStandardBillingTable_View_Bill", resourceCulture);
            }
        }
        
        /// <summary>
        /// ManageAccounts_Account_Information has six keys: Error, Invalid_Zip, ZipCode_Validation
        /// and three Updated variants. The Updated variants differ only by suffix, and the caller
        /// decides which one applies.
        /// </summary>
        public static string ManageAccounts_Account_Information_Error {
            get {
                return ResourceManager.GetString("ManageAccounts_Account_Information_Error", resourceCulture);
            }
        }
        
        public static string ManageAccounts_Account_Information_Invalid_Zip {
            get {
                return ResourceManager.GetString("ManageAccounts_Account_Information_Invalid_Zip", resourceCulture);
            }
        }
        
        public static string ManageAccounts_Account_Information_Updated {
            get {
                return ResourceManager.GetString("ManageAccounts_Account_Information_Updated", resourceCulture);
            }
        }
        
        public static string ManageAccounts_Account_Information_Updated_AusWeltera {
            get {
                return ResourceManager.GetString("ManageAccounts_Account_Information_Updated_AusWeltera", resourceCulture);
            }
        }
        
        public static string ManageAccounts_Account_Information_Updated_CisOnly {
            get {
                return ResourceManager.GetString("ManageAccounts_Account_Information_Updated_CisOnly", resourceCulture);
            }
        }
        
        public static string ManageAccounts_Account_Information_ZipCode_Validation {
            get {
                return ResourceManager.GetString("ManageAccounts_Account_Information_ZipCode_Validation", resourceCulture);
            }
        }
        
        /// <summary>
        /// ManageAccounts_AccountTile__ splits into AccountBalance, AccountBillPayLink and
        /// AccountTile sub-groups, plus one final key with its own sub-segment. Every one of them
        /// is a static getter with the same lookup.
        /// </summary>
        public static string ManageAccounts_AccountTile__AccountBalance_Average_Daily_Charge {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountBalance_Average_Daily_Charge", resourceCulture);
            }
        }
        
        public static string ManageAccounts_AccountTile__AccountBalance_Credit {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountBalance_Credit", resourceCulture);
            }
        }
        
        public static string ManageAccounts_AccountTile__AccountBalance_Due {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountBalance_Due", resourceCulture);
            }
        }
        
        public static string ManageAccounts_AccountTile__AccountBalance_Export_to_CSV {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountBalance_Export_to_CSV", resourceCulture);
            }
        }
        
        public static string ManageAccounts_AccountTile__AccountBalance_Includes_Deposit {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountBalance_Includes_Deposit", resourceCulture);
            }
        }
        
        public static string ManageAccounts_AccountTile__AccountBalance_Last_Payment {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountBalance_Last_Payment", resourceCulture);
            }
        }
        
        /// <summary>
        /// Last_Payment and Never are separate keys. Whichever text a tile shows, this block
        /// returns them only as two independent strings.
        /// </summary>
        public static string ManageAccounts_AccountTile__AccountBalance_Never {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountBalance_Never", resourceCulture);
            }
        }
        
        public static string ManageAccounts_AccountTile__AccountBalance_Remaining_Debt {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountBalance_Remaining_Debt", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AccountBillPayLink keys, Account, Add_To_Balance and Pay_Account, are three entries;
        /// Account and Pay_Account are not composed from one another.
        /// </summary>
        public static string ManageAccounts_AccountTile__AccountBillPayLink_Account {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountBillPayLink_Account", resourceCulture);
            }
        }
        
        public static string ManageAccounts_AccountTile__AccountBillPayLink_Add_To_Balance {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountBillPayLink_Add_To_Balance", resourceCulture);
            }
        }
        
        public static string ManageAccounts_AccountTile__AccountBillPayLink_Pay_Account {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountBillPayLink_Pay_Account", resourceCulture);
            }
        }
        
        /// <summary>
        /// AccountTile is both a sub-group name and a key of its own under
        /// ManageAccounts_AccountTile__. Hide_History, Select_Account_Number, View_History and
        /// View_Latest_Bill follow under the same stem.
        /// </summary>
        public static string ManageAccounts_AccountTile__AccountTile {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountTile", resourceCulture);
            }
        }
        
        /// <summary>
        /// Hide_History and View_History are a separate pair of keys. Switching between them means
        /// two different lookups, not one text with a changed word.
        /// </summary>
        public static string ManageAccounts_AccountTile__AccountTile_Hide_History {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountTile_Hide_History", resourceCulture);
            }
        }
        
        public static string ManageAccounts_AccountTile__AccountTile_Select_Account_Number {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountTile_Select_Account_Number", resourceCulture);
            }
        }
        
        public static string ManageAccounts_AccountTile__AccountTile_View_History {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountTile_View_History", resourceCulture);
            }
        }
        
        public static string ManageAccounts_AccountTile__AccountTile_View_Latest_Bill {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AccountTile_View_Latest_Bill", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every literal in this block, this key matches its property name character for
        /// character. Code that references it must use exactly this property name, or compilation
        /// fails.
        /// </summary>
        public static string ManageAccounts_AccountTile__AcountTile_View_Payment_Arrangements {
            get {
                return ResourceManager.GetString("ManageAccounts_AccountTile__AcountTile_View_Payment_Arrangements", resourceCulture);
            }
        }
    }
}

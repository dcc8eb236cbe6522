/*
 * Exposes localized display and message strings for notification and communication settings,
 * account-integration errors, document lookups, card-payment checks and customer-service account
 * screens, each as a static read-only property on the partial Resource class. Every getter passes
 * one fixed key and the shared resourceCulture to ResourceManager.GetString and returns the result
 * as is, with no default put in its place. No getter caches or changes anything, so reads need no
 * set order and each read is a fresh lookup under whatever culture resourceCulture holds at that
 * moment. Each key matches its property name exactly except the two convenience-store entries.
 */
namespace ELLEDEX.Globalization.Resources {
    public partial class Resource {

        /// <summary>
        /// The notification-setting detail keys start with "Communication__" and a double
        /// underscore. Changing the key literal in a getter points that property at a different
        /// resource entry. The property name can be renamed without affecting the lookup, since
        /// only the string argument is used.
        /// </summary>
        public static string Communication__ManageNotificationSettingDetails_Email {
            get {
                // resourceCulture is read at call time rather than captured once. Changing it
                // between two reads of this property can therefore return text in two different
                // languages.
                return ResourceManager.GetString("Communication__ManageNotificationSettingDetails_Email", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is separate from Communication_Settings_Enabled below. Editing the text of one
        /// entry leaves the other unchanged.
        /// </summary>
        public static string Communication__ManageNotificationSettingDetails_Enabled {
            get {
                return ResourceManager.GetString("Communication__ManageNotificationSettingDetails_Enabled", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter only fetches text. It does not check whether any recipients exist; that
        /// decision is made wherever this string is shown.
        /// </summary>
        public static string Communication__ManageNotificationSettingDetails_No_Recipients {
            get {
                return ResourceManager.GetString("Communication__ManageNotificationSettingDetails_No_Recipients", resourceCulture);
            }
        }
        
        public static string Communication__ManageNotificationSettingDetails_Notifications {
            get {
                return ResourceManager.GetString("Communication__ManageNotificationSettingDetails_Notifications", resourceCulture);
            }
        }
        
        public static string Communication__ManageNotificationSettingDetails_Number {
            get {
                return ResourceManager.GetString("Communication__ManageNotificationSettingDetails_Number", resourceCulture);
            }
        }
        
        public static string Communication__ManageNotificationSettingDetails_Phone_Carrier {
            get {
                return ResourceManager.GetString("Communication__ManageNotificationSettingDetails_Phone_Carrier", resourceCulture);
            }
        }
        
        public static string Communication__ManageNotificationSettingDetails_Phone_Number {
            get {
                return ResourceManager.GetString("Communication__ManageNotificationSettingDetails_Phone_Number", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Previous_Emails and Previous_SMS keys differ only in their last segment. Each needs
        /// its own entry in every culture's resources.
        /// </summary>
        public static string Communication__ManageNotificationSettingDetails_Previous_Emails {
            get {
                return ResourceManager.GetString("Communication__ManageNotificationSettingDetails_Previous_Emails", resourceCulture);
            }
        }
        
        public static string Communication__ManageNotificationSettingDetails_Previous_SMS {
            get {
                return ResourceManager.GetString("Communication__ManageNotificationSettingDetails_Previous_SMS", resourceCulture);
            }
        }
        
        public static string Communication__ManageNotificationSettingDetails_Recipient_Details {
            get {
                return ResourceManager.GetString("Communication__ManageNotificationSettingDetails_Recipient_Details", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the lower-case words exactly as written here. The string literal is passed
        /// through verbatim, so changing its casing gives a different key.
        /// </summary>
        public static string Communication__ManageNotificationSettingDetails_Standard_text_messaging_rates {
            get {
                return ResourceManager.GetString("Communication__ManageNotificationSettingDetails_Standard_text_messaging_rates", resourceCulture);
            }
        }
        
        /// <summary>
        /// The prepay threshold screen has two entries, Details_Value and Value. They are distinct
        /// keys, and the usage threshold screen below has its own pair with the same suffixes.
        /// </summary>
        public static string Communication__ManagePrepayThresholdDetails_Details_Value {
            get {
                return ResourceManager.GetString("Communication__ManagePrepayThresholdDetails_Details_Value", resourceCulture);
            }
        }
        
        public static string Communication__ManagePrepayThresholdDetails_Notify_me_when {
            get {
                return ResourceManager.GetString("Communication__ManagePrepayThresholdDetails_Notify_me_when", resourceCulture);
            }
        }
        
        public static string Communication__ManagePrepayThresholdDetails_Value {
            get {
                return ResourceManager.GetString("Communication__ManagePrepayThresholdDetails_Value", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is not the prepay Details_Value entry above. The two share a suffix but look up
        /// separate resources.
        /// </summary>
        public static string Communication__ManageUsageThresholdDetails_Details_Value {
            get {
                return ResourceManager.GetString("Communication__ManageUsageThresholdDetails_Details_Value", resourceCulture);
            }
        }
        
        public static string Communication__ManageUsageThresholdDetails_Meter {
            get {
                return ResourceManager.GetString("Communication__ManageUsageThresholdDetails_Meter", resourceCulture);
            }
        }
        
        /// <summary>
        /// Although the name ends in Select_List, the getter returns a single string. Any splitting
        /// into list items does not happen here.
        /// </summary>
        public static string Communication__ManageUsageThresholdDetails_Meter_Number_Select_List {
            get {
                return ResourceManager.GetString("Communication__ManageUsageThresholdDetails_Meter_Number_Select_List", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returns one string per read, like the other Select_List getters. The options come from
        /// the resource text, not from this property.
        /// </summary>
        public static string Communication__ManageUsageThresholdDetails_Notify_Interval_Select_List {
            get {
                return ResourceManager.GetString("Communication__ManageUsageThresholdDetails_Notify_Interval_Select_List", resourceCulture);
            }
        }
        
        /// <summary>
        /// The usage screen's Notify_me_when is a separate entry from the prepay screen's entry of
        /// the same suffix.
        /// </summary>
        public static string Communication__ManageUsageThresholdDetails_Notify_me_when {
            get {
                return ResourceManager.GetString("Communication__ManageUsageThresholdDetails_Notify_me_when", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one returns whatever the lookup yields for the current
        /// resourceCulture. No parsing or validation is applied.
        /// </summary>
        public static string Communication__ManageUsageThresholdDetails_Over_Under_Select_List {
            get {
                return ResourceManager.GetString("Communication__ManageUsageThresholdDetails_Over_Under_Select_List", resourceCulture);
            }
        }
        
        /// <summary>
        /// Service_Type and Service_Type_Select_List are two keys. Renaming one in the resources
        /// does not affect the other.
        /// </summary>
        public static string Communication__ManageUsageThresholdDetails_Service_Type {
            get {
                return ResourceManager.GetString("Communication__ManageUsageThresholdDetails_Service_Type", resourceCulture);
            }
        }
        
        public static string Communication__ManageUsageThresholdDetails_Service_Type_Select_List {
            get {
                return ResourceManager.GetString("Communication__ManageUsageThresholdDetails_Service_Type_Select_List", resourceCulture);
            }
        }
        
        public static string Communication__ManageUsageThresholdDetails_Threshold_Details {
            get {
                return ResourceManager.GetString("Communication__ManageUsageThresholdDetails_Threshold_Details", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case "usage_is" must stay exactly as written to keep matching its resource
        /// entry.
        /// </summary>
        public static string Communication__ManageUsageThresholdDetails_usage_is {
            get {
                return ResourceManager.GetString("Communication__ManageUsageThresholdDetails_usage_is", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Usage_Types_Select_List" capitalizes Usage, unlike "usage_is" above. Both forms must be
        /// kept exactly as they appear.
        /// </summary>
        public static string Communication__ManageUsageThresholdDetails_Usage_Types_Select_List {
            get {
                return ResourceManager.GetString("Communication__ManageUsageThresholdDetails_Usage_Types_Select_List", resourceCulture);
            }
        }
        
        public static string Communication__ManageUsageThresholdDetails_Value {
            get {
                return ResourceManager.GetString("Communication__ManageUsageThresholdDetails_Value", resourceCulture);
            }
        }
        
        /// <summary>
        /// The notification detail view keys switch from the ManageUsageThresholdDetails segment to
        /// NotificationDetails but keep the "Communication__" double-underscore prefix.
        /// </summary>
        public static string Communication__NotificationDetails_Accounts {
            get {
                return ResourceManager.GetString("Communication__NotificationDetails_Accounts", resourceCulture);
            }
        }
        
        public static string Communication__NotificationDetails_Location {
            get {
                return ResourceManager.GetString("Communication__NotificationDetails_Location", resourceCulture);
            }
        }
        
        public static string Communication__NotificationDetails_Notification_Details {
            get {
                return ResourceManager.GetString("Communication__NotificationDetails_Notification_Details", resourceCulture);
            }
        }
        
        /// <summary>
        /// The settings-page keys begin "Communication_Settings_" with a single underscore. They
        /// are a different set of keys from the "Communication__" ones above, even where the
        /// suffixes match.
        /// </summary>
        public static string Communication_Settings_Add_Notification {
            get {
                return ResourceManager.GetString("Communication_Settings_Add_Notification", resourceCulture);
            }
        }
        
        public static string Communication_Settings_Communication_Preferences {
            get {
                return ResourceManager.GetString("Communication_Settings_Communication_Preferences", resourceCulture);
            }
        }
        
        public static string Communication_Settings_Description {
            get {
                return ResourceManager.GetString("Communication_Settings_Description", resourceCulture);
            }
        }
        
        public static string Communication_Settings_Edit_Delete {
            get {
                return ResourceManager.GetString("Communication_Settings_Edit_Delete", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter supplies only the message text. Detecting an already-assigned email address
        /// happens wherever this string is used.
        /// </summary>
        public static string Communication_Settings_Email_Address_Is_Already_Assigned {
            get {
                return ResourceManager.GetString("Communication_Settings_Email_Address_Is_Already_Assigned", resourceCulture);
            }
        }
        
        public static string Communication_Settings_Enabled {
            get {
                return ResourceManager.GetString("Communication_Settings_Enabled", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the email version above, this is message text only; this property makes no
        /// duplicate-phone check.
        /// </summary>
        public static string Communication_Settings_Phone_Number_Is_Already_Assigned {
            get {
                return ResourceManager.GetString("Communication_Settings_Phone_Number_Is_Already_Assigned", resourceCulture);
            }
        }
        
        /// <summary>
        /// This text is stored separately from
        /// CommunicationController_AddPushRecipient_Push_notifications_already_added. The two may
        /// be worded differently per culture.
        /// </summary>
        public static string Communication_Settings_Push_notifications_already_added {
            get {
                return ResourceManager.GetString("Communication_Settings_Push_notifications_already_added", resourceCulture);
            }
        }
        
        public static string Communication_Settings_System {
            get {
                return ResourceManager.GetString("Communication_Settings_System", resourceCulture);
            }
        }
        
        public static string Communication_Settings_Type {
            get {
                return ResourceManager.GetString("Communication_Settings_Type", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys from here on include the controller action name as their second segment. Each
        /// action therefore has its own copy of similar messages.
        /// </summary>
        public static string CommunicationController_AddEmailRecipient_Already_have_that_email {
            get {
                return ResourceManager.GetString("CommunicationController_AddEmailRecipient_Already_have_that_email", resourceCulture);
            }
        }
        
        public static string CommunicationController_AddEmailRecipient_Email_required {
            get {
                return ResourceManager.GetString("CommunicationController_AddEmailRecipient_Email_required", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore belongs to the key. Dropping it would look up a different entry.
        /// </summary>
        public static string CommunicationController_AddPushRecipient_Failed_to_add_push_recipient_ {
            get {
                return ResourceManager.GetString("CommunicationController_AddPushRecipient_Failed_to_add_push_recipient_", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a separate entry from Communication_Settings_Push_notifications_already_added,
        /// even though the suffix is the same.
        /// </summary>
        public static string CommunicationController_AddPushRecipient_Push_notifications_already_added {
            get {
                return ResourceManager.GetString("CommunicationController_AddPushRecipient_Push_notifications_already_added", resourceCulture);
            }
        }
        
        public static string CommunicationController_AddSmsRecipient_Already_have_that_contact {
            get {
                return ResourceManager.GetString("CommunicationController_AddSmsRecipient_Already_have_that_contact", resourceCulture);
            }
        }
        
        public static string CommunicationController_AddSmsRecipient_Phone_required {
            get {
                return ResourceManager.GetString("CommunicationController_AddSmsRecipient_Phone_required", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property only returns the prompt text. It does not validate any phone number.
        /// </summary>
        public static string CommunicationController_AddSmsRecipient_Please_enter_valid_phone_number {
            get {
                return ResourceManager.GetString("CommunicationController_AddSmsRecipient_Please_enter_valid_phone_number", resourceCulture);
            }
        }
        
        /// <summary>
        /// Error_deleting and Error_deleting2 are two independent entries. Each needs a translation
        /// in every supported culture.
        /// </summary>
        public static string CommunicationController_DeleteNotificationSetting_Error_deleting {
            get {
                return ResourceManager.GetString("CommunicationController_DeleteNotificationSetting_Error_deleting", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is the same as the one above plus a trailing 2. It is looked up on its own and
        /// is not derived from the first.
        /// </summary>
        public static string CommunicationController_DeleteNotificationSetting_Error_deleting2 {
            get {
                return ResourceManager.GetString("CommunicationController_DeleteNotificationSetting_Error_deleting2", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with the AddPushRecipient message, the trailing underscore is part of the resource
        /// key.
        /// </summary>
        public static string CommunicationController_ManageNotificationSetting_Failed_to_retrieve_user_devices_ {
            get {
                return ResourceManager.GetString("CommunicationController_ManageNotificationSetting_Failed_to_retrieve_user_devices_", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has no action segment after the controller name, unlike its neighbours. It must
        /// still match its resource entry exactly as written.
        /// </summary>
        public static string CommunicationController_No_locations {
            get {
                return ResourceManager.GetString("CommunicationController_No_locations", resourceCulture);
            }
        }
        
        public static string CommunicationController_Notification_Select_All {
            get {
                return ResourceManager.GetString("CommunicationController_Notification_Select_All", resourceCulture);
            }
        }
        
        public static string CommunicationController_PreferencePortal_Text_SMS {
            get {
                return ResourceManager.GetString("CommunicationController_PreferencePortal_Text_SMS", resourceCulture);
            }
        }
        
        /// <summary>
        /// The four SaveNotificationSetting messages are separate keys. The rules they describe are
        /// not enforced by these getters.
        /// </summary>
        public static string CommunicationController_SaveNotificationSetting_Duplicate_recipients {
            get {
                return ResourceManager.GetString("CommunicationController_SaveNotificationSetting_Duplicate_recipients", resourceCulture);
            }
        }
        
        /// <summary>
        /// Must_have_at_least_one_email and Must_have_at_least_one_recipient differ only in their
        /// last word. Both must exist in the resources.
        /// </summary>
        public static string CommunicationController_SaveNotificationSetting_Must_have_at_least_one_email {
            get {
                return ResourceManager.GetString("CommunicationController_SaveNotificationSetting_Must_have_at_least_one_email", resourceCulture);
            }
        }
        
        public static string CommunicationController_SaveNotificationSetting_Must_have_at_least_one_recipient {
            get {
                return ResourceManager.GetString("CommunicationController_SaveNotificationSetting_Must_have_at_least_one_recipient", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry is distinct from
        /// CommunicationController_UpdateUsageThreshold_No_active_meters further down, despite the
        /// shared suffix.
        /// </summary>
        public static string CommunicationController_SaveNotificationSetting_No_active_meters {
            get {
                return ResourceManager.GetString("CommunicationController_SaveNotificationSetting_No_active_meters", resourceCulture);
            }
        }
        
        public static string CommunicationController_SaveNotificationSetting_No_recipients {
            get {
                return ResourceManager.GetString("CommunicationController_SaveNotificationSetting_No_recipients", resourceCulture);
            }
        }
        
        /// <summary>
        /// The SubmitCommunicationPreferences keys provide only messages. Required-field and
        /// phone-format checks happen outside these properties.
        /// </summary>
        public static string CommunicationController_SubmitCommunicationPreferences_Carrier_required {
            get {
                return ResourceManager.GetString("CommunicationController_SubmitCommunicationPreferences_Carrier_required", resourceCulture);
            }
        }
        
        /// <summary>
        /// Invalid_phone here and Please_enter_valid_phone_number under AddSmsRecipient are
        /// different entries that can carry different wording.
        /// </summary>
        public static string CommunicationController_SubmitCommunicationPreferences_Invalid_phone {
            get {
                return ResourceManager.GetString("CommunicationController_SubmitCommunicationPreferences_Invalid_phone", resourceCulture);
            }
        }
        
        /// <summary>
        /// The word "One" is part of the key. The getter counts nothing.
        /// </summary>
        public static string CommunicationController_SubmitCommunicationPreferences_One_bill_delivery_option_required {
            get {
                return ResourceManager.GetString("CommunicationController_SubmitCommunicationPreferences_One_bill_delivery_option_required", resourceCulture);
            }
        }
        
        public static string CommunicationController_SubmitCommunicationPreferences_Phone_required {
            get {
                return ResourceManager.GetString("CommunicationController_SubmitCommunicationPreferences_Phone_required", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ToggleNotificationSettingEnabled and ToggleSystemMessagingEnabled actions each have
        /// their own Error_updating key.
        /// </summary>
        public static string CommunicationController_ToggleNotificationSettingEnabled_Error_updating {
            get {
                return ResourceManager.GetString("CommunicationController_ToggleNotificationSettingEnabled_Error_updating", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is message text only. The getter does not check whether any id exists.
        /// </summary>
        public static string CommunicationController_ToggleNotificationSettingEnabled_Id_does_not_exist {
            get {
                return ResourceManager.GetString("CommunicationController_ToggleNotificationSettingEnabled_Id_does_not_exist", resourceCulture);
            }
        }
        
        public static string CommunicationController_ToggleSystemMessagingEnabled_Error_updating {
            get {
                return ResourceManager.GetString("CommunicationController_ToggleSystemMessagingEnabled_Error_updating", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UpdateUsageThreshold messages are looked up the same way as the rest. No service
        /// type or meter check takes place in this property.
        /// </summary>
        public static string CommunicationController_UpdateUsageThreshold_Invalid_service_type {
            get {
                return ResourceManager.GetString("CommunicationController_UpdateUsageThreshold_Invalid_service_type", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is separate from the SaveNotificationSetting No_active_meters entry above.
        /// </summary>
        public static string CommunicationController_UpdateUsageThreshold_No_active_meters {
            get {
                return ResourceManager.GetString("CommunicationController_UpdateUsageThreshold_No_active_meters", resourceCulture);
            }
        }
        
        public static string CommunicationController_UpdateUsageThreshold_No_usage {
            get {
                return ResourceManager.GetString("CommunicationController_UpdateUsageThreshold_No_usage", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key literal is split across two lines but is still a single lookup key passed with
        /// resourceCulture. Its text must match the resource entry character for character.
        /// </summary>
        public static string Configuration_PelveliaAccountIntegration_Could_not_find_valid_Service_Location {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Could_not_find_valid_Service_Location" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// The PelveliaAccountIntegration keys use "Configuration_" as their first segment. Every
        /// entry in this group must exist under that exact prefix.
        /// </summary>
        public static string Configuration_PelveliaAccountIntegration_Email_Address_in_use {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Email_Address_in_use", resourceCulture);
            }
        }
        
        /// <summary>
        /// Only the error text is returned. No number is checked here.
        /// </summary>
        public static string Configuration_PelveliaAccountIntegration_Invalid_SSN {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Invalid_SSN", resourceCulture);
            }
        }
        
        public static string Configuration_PelveliaAccountIntegration_Location_not_eligible {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Location_not_eligible", resourceCulture);
            }
        }
        
        public static string Configuration_PelveliaAccountIntegration_No_permission {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_No_permission", resourceCulture);
            }
        }
        
        public static string Configuration_PelveliaAccountIntegration_No_service_locations_found {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_No_service_locations_found", resourceCulture);
            }
        }
        
        /// <summary>
        /// Password_must_be and Password_must_be_more_than_5_characters are two independent keys.
        /// Editing one does not change the other.
        /// </summary>
        public static string Configuration_PelveliaAccountIntegration_Password_must_be {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Password_must_be", resourceCulture);
            }
        }
        
        /// <summary>
        /// The 5 appears only in the key name. This getter enforces no length, and the shown limit
        /// lives in the resource text and the calling code.
        /// </summary>
        public static string Configuration_PelveliaAccountIntegration_Password_must_be_more_than_5_characters {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Password_must_be_more_than_5_characters", resourceCulture);
            }
        }
        
        public static string Configuration_PelveliaAccountIntegration_Please_revise_password {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Please_revise_password", resourceCulture);
            }
        }
        
        public static string Configuration_PelveliaAccountIntegration_Premise_not_eligible {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Premise_not_eligible", resourceCulture);
            }
        }
        
        /// <summary>
        /// The start-date messages are three separate keys (must_be_future, must_be_less_than,
        /// required). Any date limit they describe is not computed here.
        /// </summary>
        public static string Configuration_PelveliaAccountIntegration_Start_date_must_be_future {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Start_date_must_be_future", resourceCulture);
            }
        }
        
        /// <summary>
        /// Whatever bound this message refers to is not supplied by the getter. It returns the
        /// stored text without formatting arguments.
        /// </summary>
        public static string Configuration_PelveliaAccountIntegration_Start_date_must_be_less_than {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Start_date_must_be_less_than", resourceCulture);
            }
        }
        
        public static string Configuration_PelveliaAccountIntegration_Start_date_required {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Start_date_required", resourceCulture);
            }
        }
        
        public static string Configuration_PelveliaAccountIntegration_Start_Service_Failed {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Start_Service_Failed", resourceCulture);
            }
        }
        
        /// <summary>
        /// The stop-date keys mirror the start-date ones but are separate entries. Each must be
        /// kept in every culture.
        /// </summary>
        public static string Configuration_PelveliaAccountIntegration_Stop_date_must_be_less_than {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Stop_date_must_be_less_than", resourceCulture);
            }
        }
        
        public static string Configuration_PelveliaAccountIntegration_Stop_date_must_be_today_or_future {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Stop_date_must_be_today_or_future", resourceCulture);
            }
        }
        
        public static string Configuration_PelveliaAccountIntegration_Stop_date_required {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Stop_date_required", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unable_to_complete_request and We_are_unable_to_complete_your_request below are
        /// different keys and may be worded differently.
        /// </summary>
        public static string Configuration_PelveliaAccountIntegration_Unable_to_complete_request {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Unable_to_complete_request", resourceCulture);
            }
        }
        
        public static string Configuration_PelveliaAccountIntegration_Unable_to_complete_Start_Service {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Unable_to_complete_Start_Service", resourceCulture);
            }
        }
        
        public static string Configuration_PelveliaAccountIntegration_Unable_to_find_location {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Unable_to_find_location", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Unable_To_Proceed" here has a capital T, while the AusAccountIntegration key below uses
        /// "Unable_to_proceed". Each literal must keep its own casing.
        /// </summary>
        public static string Configuration_PelveliaAccountIntegration_Unable_To_Proceed {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_Unable_To_Proceed", resourceCulture);
            }
        }
        
        public static string Configuration_PelveliaAccountIntegration_We_are_unable_to_complete_your_request {
            get {
                return ResourceManager.GetString("Configuration_PelveliaAccountIntegration_We_are_unable_to_complete_your_request", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AusAccountIntegration keys are a second integration group with the same lookup
        /// pattern. Their required-field messages check no fields themselves.
        /// </summary>
        public static string Configuration_AusAccountIntegration_Date_of_Birth_required {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_Date_of_Birth_required", resourceCulture);
            }
        }
        
        public static string Configuration_AusAccountIntegration_Email_Address_is_required {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_Email_Address_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is a generic error message fetched like the others. Nothing is logged or thrown
        /// here.
        /// </summary>
        public static string Configuration_AusAccountIntegration_Error_processing_your_request {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_Error_processing_your_request", resourceCulture);
            }
        }
        
        public static string Configuration_AusAccountIntegration_First_Name_required {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_First_Name_required", resourceCulture);
            }
        }
        
        public static string Configuration_AusAccountIntegration_Home_Phone_Number_required {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_Home_Phone_Number_required", resourceCulture);
            }
        }
        
        public static string Configuration_AusAccountIntegration_Last_Name_required {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_Last_Name_required", resourceCulture);
            }
        }
        
        public static string Configuration_AusAccountIntegration_Move_In_Date_required {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_Move_In_Date_required", resourceCulture);
            }
        }
        
        public static string Configuration_AusAccountIntegration_Move_In_Location_required {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_Move_In_Location_required", resourceCulture);
            }
        }
        
        public static string Configuration_AusAccountIntegration_Move_Out_Date_required {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_Move_Out_Date_required", resourceCulture);
            }
        }
        
        public static string Configuration_AusAccountIntegration_Please_enter_address {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_Please_enter_address", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is separate from Configuration_PelveliaAccountIntegration_Invalid_SSN. One
        /// reports a missing value, the other an invalid one.
        /// </summary>
        public static string Configuration_AusAccountIntegration_SSN_required {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_SSN_required", resourceCulture);
            }
        }
        
        public static string Configuration_AusAccountIntegration_Street_Number_required {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_Street_Number_required", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is lower-case "proceed" with lower-case "to". It differs from the Pelvelia
        /// Unable_To_Proceed key only in casing.
        /// </summary>
        public static string Configuration_AusAccountIntegration_Unable_to_proceed {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_Unable_to_proceed", resourceCulture);
            }
        }
        
        public static string Configuration_AusAccountIntegration_Zip_Code_required {
            get {
                return ResourceManager.GetString("Configuration_AusAccountIntegration_Zip_Code_required", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three document-integration keys each name their own integration. The same "not
        /// found" text must be supplied once per key.
        /// </summary>
        public static string Configuration_CayentaDocumentIntegration_Bill_not_found {
            get {
                return ResourceManager.GetString("Configuration_CayentaDocumentIntegration_Bill_not_found", resourceCulture);
            }
        }
        
        public static string Configuration_KubraIdoxDocumentIntegration_Bill_not_found {
            get {
                return ResourceManager.GetString("Configuration_KubraIdoxDocumentIntegration_Bill_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike the two Bill_not_found keys above, this one ends in Document_not_found.
        /// </summary>
        public static string Configuration_TPSIDocumentIntegration_Document_not_found {
            get {
                return ResourceManager.GetString("Configuration_TPSIDocumentIntegration_Document_not_found", resourceCulture);
            }
        }
        
        /// <summary>
        /// This lookup key contains spaces and is not the property name. Renaming the property
        /// leaves the lookup unchanged, but any edit to the spaced literal must be matched in the
        /// resource file.
        /// </summary>
        public static string Convenience_store_with_gas_station {
            get {
                return ResourceManager.GetString("Convenience store with gas station", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key again uses spaces rather than the underscores in the property name. It differs
        /// from the entry above only by "without".
        /// </summary>
        public static string Convenience_store_without_gas_station {
            get {
                return ResourceManager.GetString("Convenience store without gas station", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore belongs to the key, and this getter performs no CVV validation.
        /// </summary>
        public static string CreditCardCvvAttribute_IsValid_Invalid_CVV_ {
            get {
                return ResourceManager.GetString("CreditCardCvvAttribute_IsValid_Invalid_CVV_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The message is returned as text only. The current-or-future date rule is not checked by
        /// this property.
        /// </summary>
        public static string CreditCardPaymentDateAttribute_IsValid_Payment_must_be_made_on_the_current_or_a_future_date_ {
            get {
                return ResourceManager.GetString("CreditCardPaymentDateAttribute_IsValid_Payment_must_be_made_on_the_current_or_a_future_date_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The field label is fetched like every other entry, under the culture set in
        /// resourceCulture.
        /// </summary>
        public static string CreditCardPaymentPageForm_Zip_Billing_Address_Zip_Code {
            get {
                return ResourceManager.GetString("CreditCardPaymentPageForm_Zip_Billing_Address_Zip_Code", resourceCulture);
            }
        }
        
        /// <summary>
        /// The bare AccountListTable key is a separate entry from the suffixed AccountListTable
        /// keys that follow. The double underscore before AccountListTable is part of each key.
        /// </summary>
        public static string Csr_AccountList__AccountListTable {
            get {
                return ResourceManager.GetString("Csr_AccountList__AccountListTable", resourceCulture);
            }
        }
        
        public static string Csr_AccountList__AccountListTable_Account {
            get {
                return ResourceManager.GetString("Csr_AccountList__AccountListTable_Account", resourceCulture);
            }
        }
        
        /// <summary>
        /// Csr_AccountList__AccountListTable_Activate and Csr_AccountList_Activate further down
        /// differ by one underscore and the AccountListTable segment. They look up two distinct
        /// entries.
        /// </summary>
        public static string Csr_AccountList__AccountListTable_Activate {
            get {
                return ResourceManager.GetString("Csr_AccountList__AccountListTable_Activate", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is distinct from Csr_AccountSummary_Active, even though both end in Active.
        /// </summary>
        public static string Csr_AccountList__AccountListTable_Active {
            get {
                return ResourceManager.GetString("Csr_AccountList__AccountListTable_Active", resourceCulture);
            }
        }
        
        public static string Csr_AccountList__AccountListTable_Address {
            get {
                return ResourceManager.GetString("Csr_AccountList__AccountListTable_Address", resourceCulture);
            }
        }
        
        public static string Csr_AccountList__AccountListTable_Deactivate {
            get {
                return ResourceManager.GetString("Csr_AccountList__AccountListTable_Deactivate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Deregister and DisableAccount are separate table actions, each with its own text entry.
        /// </summary>
        public static string Csr_AccountList__AccountListTable_Deregister {
            get {
                return ResourceManager.GetString("Csr_AccountList__AccountListTable_Deregister", resourceCulture);
            }
        }
        
        public static string Csr_AccountList__AccountListTable_DisableAccount {
            get {
                return ResourceManager.GetString("Csr_AccountList__AccountListTable_DisableAccount", resourceCulture);
            }
        }
        
        public static string Csr_AccountList__AccountListTable_Email_Address {
            get {
                return ResourceManager.GetString("Csr_AccountList__AccountListTable_Email_Address", resourceCulture);
            }
        }
        
        public static string Csr_AccountList__AccountListTable_Name {
            get {
                return ResourceManager.GetString("Csr_AccountList__AccountListTable_Name", resourceCulture);
            }
        }
        
        public static string Csr_AccountList__AccountListTable_Registration_Date {
            get {
                return ResourceManager.GetString("Csr_AccountList__AccountListTable_Registration_Date", resourceCulture);
            }
        }
        
        public static string Csr_AccountList_Account_List {
            get {
                return ResourceManager.GetString("Csr_AccountList_Account_List", resourceCulture);
            }
        }
        
        public static string Csr_AccountList_Account_Search {
            get {
                return ResourceManager.GetString("Csr_AccountList_Account_Search", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key has a single underscore and no AccountListTable segment, so it is not the
        /// table's Activate entry.
        /// </summary>
        public static string Csr_AccountList_Activate {
            get {
                return ResourceManager.GetString("Csr_AccountList_Activate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each confirmation prompt has its own key. The getter returns only the text and asks
        /// nothing.
        /// </summary>
        public static string Csr_AccountList_Are_you_sure_close_prepay {
            get {
                return ResourceManager.GetString("Csr_AccountList_Are_you_sure_close_prepay", resourceCulture);
            }
        }
        
        public static string Csr_AccountList_Are_you_sure_deregister {
            get {
                return ResourceManager.GetString("Csr_AccountList_Are_you_sure_deregister", resourceCulture);
            }
        }
        
        public static string Csr_AccountList_Are_you_sure_disable {
            get {
                return ResourceManager.GetString("Csr_AccountList_Are_you_sure_disable", resourceCulture);
            }
        }
        
        /// <summary>
        /// The _2 suffix makes this a separate entry from Are_you_sure_disable above. The two are
        /// looked up independently.
        /// </summary>
        public static string Csr_AccountList_Are_you_sure_disable_2 {
            get {
                return ResourceManager.GetString("Csr_AccountList_Are_you_sure_disable_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Search_Empty and Search_No_Results are two entries for different empty-search messages.
        /// </summary>
        public static string Csr_AccountList_Search_Empty {
            get {
                return ResourceManager.GetString("Csr_AccountList_Search_Empty", resourceCulture);
            }
        }
        
        public static string Csr_AccountList_Search_No_Results {
            get {
                return ResourceManager.GetString("Csr_AccountList_Search_No_Results", resourceCulture);
            }
        }
        
        public static string Csr_AccountList_Search_Query {
            get {
                return ResourceManager.GetString("Csr_AccountList_Search_Query", resourceCulture);
            }
        }
        
        /// <summary>
        /// The ARIA variant is a separate key from Search_Query, so the accessible label can be
        /// worded differently from the visible one.
        /// </summary>
        public static string Csr_AccountList_Search_Query_ARIA {
            get {
                return ResourceManager.GetString("Csr_AccountList_Search_Query_ARIA", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns the raw text. Any count inserted into this message is not supplied
        /// here.
        /// </summary>
        public static string Csr_AccountList_Search_Returned_More_Than {
            get {
                return ResourceManager.GetString("Csr_AccountList_Search_Returned_More_Than", resourceCulture);
            }
        }
        
        public static string Csr_AccountList_SecondaryUserLegend {
            get {
                return ResourceManager.GetString("Csr_AccountList_SecondaryUserLegend", resourceCulture);
            }
        }
        
        /// <summary>
        /// The AccountSummary keys start with "Csr_AccountSummary_" and a single underscore.
        /// Account_Activity and Account_Activity_Tab are separate entries.
        /// </summary>
        public static string Csr_AccountSummary_Account_Activity {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Account_Activity", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Account_Activity_Tab {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Account_Activity_Tab", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Account_Summary {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Account_Summary", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Active {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Active", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Activity {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Activity", resourceCulture);
            }
        }
        
        /// <summary>
        /// Are_you_sure and Are_you_sure_you_want_to_unregister are distinct keys. The shorter one
        /// is not a prefix lookup of the longer.
        /// </summary>
        public static string Csr_AccountSummary_Are_you_sure {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Are_you_sure", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Are_you_sure_you_want_to_unregister {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Are_you_sure_you_want_to_unregister", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_AutoPayActivity {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_AutoPayActivity", resourceCulture);
            }
        }
        
        /// <summary>
        /// The three Avg keys differ only in their last word (After, Before, During). Each needs
        /// its own entry.
        /// </summary>
        public static string Csr_AccountSummary_Avg_After {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Avg_After", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Avg_Before {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Avg_Before", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Avg_During {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Avg_During", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_BillDeliveryActivity {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_BillDeliveryActivity", resourceCulture);
            }
        }
        
        /// <summary>
        /// Date and Dates are two separate keys. The plural is not derived from the singular.
        /// </summary>
        public static string Csr_AccountSummary_Date {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Date", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Dates {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Dates", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Details {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Details", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Email_Address {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Email_Address", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Impersonate {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Impersonate", resourceCulture);
            }
        }
        
        /// <summary>
        /// Inactive and Active are independent entries. This key is not produced by negating the
        /// other.
        /// </summary>
        public static string Csr_AccountSummary_Inactive {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Inactive", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_IP_Address {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_IP_Address", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Last_Login {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Last_Login", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Markers {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Markers", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Message {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Message", resourceCulture);
            }
        }
        
        public static string Csr_AccountSummary_Message_Type {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Message_Type", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this one performs a fresh lookup on each read with the current
        /// resourceCulture.
        /// </summary>
        public static string Csr_AccountSummary_Msg_Sent_Date {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Msg_Sent_Date", resourceCulture);
            }
        }
        
        /// <summary>
        /// The final entry follows the same pattern. A missing key is reported only by whatever
        /// GetString returns, which is passed back unchanged.
        /// </summary>
        public static string Csr_AccountSummary_Msg_To {
            get {
                return ResourceManager.GetString("Csr_AccountSummary_Msg_To", resourceCulture);
            }
        }
    }
}

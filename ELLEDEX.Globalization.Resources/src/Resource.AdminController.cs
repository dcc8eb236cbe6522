namespace ELLEDEX.Globalization.Resources {
    public partial class Resource {
        
        public static string Admin_RateCalculator__TOUList_Rate {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Rate", resourceCulture);
            }
        }
        
        public static string Admin_RateCalculator__TOUList_Start_Date {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Start_Date", resourceCulture);
            }
        }
        
        public static string Admin_RateCalculator__TOUList_Start_Time {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Start_Time", resourceCulture);
            }
        }
        
        public static string Admin_RateCalculator__TOUList_Threshold {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Threshold", resourceCulture);
            }
        }
        
        public static string Admin_RateCalculator__TOUList_Tiers {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Tiers", resourceCulture);
            }
        }
        
        public static string Admin_RateCalculator__TOUList_Times {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Times", resourceCulture);
            }
        }
        
        public static string Admin_RateCalculator__TOUList_Usage_Type {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Usage_Type", resourceCulture);
            }
        }
        
        public static string Admin_RateCalculator__TOUList_Weekdays {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Weekdays", resourceCulture);
            }
        }
        
        public static string Admin_RateCalculator__TOUList_Weekend {
            get {
                return ResourceManager.GetString("Admin_RateCalculator__TOUList_Weekend", resourceCulture);
            }
        }
        
        public static string Admin_RateCalculator_Are_you_sure {
            get {
                return ResourceManager.GetString("Admin_RateCalculator_Are_you_sure", resourceCulture);
            }
        }
        
        public static string Admin_RateCalculator_Rate_Setup {
            get {
                return ResourceManager.GetString("Admin_RateCalculator_Rate_Setup", resourceCulture);
            }
        }
        
        public static string Admin_RateCode__RateCodeTable_Commercial {
            get {
                return ResourceManager.GetString("Admin_RateCode__RateCodeTable_Commercial", resourceCulture);
            }
        }
        
        public static string Admin_RateCode__RateCodeTable_CompareCount {
            get {
                return ResourceManager.GetString("Admin_RateCode__RateCodeTable_CompareCount", resourceCulture);
            }
        }
        
        public static string Admin_RateCode__RateCodeTable_Cost_Adjustment_Schedule {
            get {
                return ResourceManager.GetString("Admin_RateCode__RateCodeTable_Cost_Adjustment_Schedule", resourceCulture);
            }
        }
        
        public static string Admin_RateCode__RateCodeTable_Description {
            get {
                return ResourceManager.GetString("Admin_RateCode__RateCodeTable_Description", resourceCulture);
            }
        }
        
        public static string Admin_RateCode__RateCodeTable_Include_In_Neighbors {
            get {
                return ResourceManager.GetString("Admin_RateCode__RateCodeTable_Include_In_Neighbors", resourceCulture);
            }
        }
        
        public static string Admin_RateCode__RateCodeTable_Rate_Code {
            get {
                return ResourceManager.GetString("Admin_RateCode__RateCodeTable_Rate_Code", resourceCulture);
            }
        }
        
        public static string Admin_RateCode__RateCodeTable_RateProjection {
            get {
                return ResourceManager.GetString("Admin_RateCode__RateCodeTable_RateProjection", resourceCulture);
            }
        }
        
        public static string Admin_RateCode_Are_you_sure {
            get {
                return ResourceManager.GetString("Admin_RateCode_Are_you_sure", resourceCulture);
            }
        }
        
        public static string Admin_RateCode_Rate_Codes {
            get {
                return ResourceManager.GetString("Admin_RateCode_Rate_Codes", resourceCulture);
            }
        }
        
        public static string Admin_RateCodes_FixedRateType {
            get {
                return ResourceManager.GetString("Admin_RateCodes_FixedRateType", resourceCulture);
            }
        }
        
        public static string Admin_RequestDebug_Request_Debug {
            get {
                return ResourceManager.GetString("Admin_RequestDebug_Request_Debug", resourceCulture);
            }
        }
        
        public static string Admin_ResourceOverride_Confirm_Delete_Message {
            get {
                return ResourceManager.GetString("Admin_ResourceOverride_Confirm_Delete_Message", resourceCulture);
            }
        }
        
        public static string Admin_ResourceOverrides_Deleted_Success {
            get {
                return ResourceManager.GetString("Admin_ResourceOverrides_Deleted_Success", resourceCulture);
            }
        }
        
        public static string Admin_ResourceOverrides_Save_Success {
            get {
                return ResourceManager.GetString("Admin_ResourceOverrides_Save_Success", resourceCulture);
            }
        }
        
        public static string Admin_RolesPrivileges_Are_you_sure {
            get {
                return ResourceManager.GetString("Admin_RolesPrivileges_Are_you_sure", resourceCulture);
            }
        }
        
        public static string Admin_RolesPrivileges_Permission_Type {
            get {
                return ResourceManager.GetString("Admin_RolesPrivileges_Permission_Type", resourceCulture);
            }
        }
        
        public static string Admin_RolesPrivileges_Role_Name {
            get {
                return ResourceManager.GetString("Admin_RolesPrivileges_Role_Name", resourceCulture);
            }
        }
        
        public static string Admin_RolesPrivileges_Roles_and_Privileges {
            get {
                return ResourceManager.GetString("Admin_RolesPrivileges_Roles_and_Privileges", resourceCulture);
            }
        }
        
        public static string Admin_RolesPrivileges_Tip {
            get {
                return ResourceManager.GetString("Admin_RolesPrivileges_Tip", resourceCulture);
            }
        }
        
        public static string Admin_Schedule_DateRange_DaysOfWeek {
            get {
                return ResourceManager.GetString("Admin_Schedule_DateRange_DaysOfWeek", resourceCulture);
            }
        }
        
        public static string Admin_SiteConfiguration_Site_Configuration {
            get {
                return ResourceManager.GetString("Admin_SiteConfiguration_Site_Configuration", resourceCulture);
            }
        }
        
        public static string Admin_SiteConfiguration_Site_Configuration_Editor {
            get {
                return ResourceManager.GetString("Admin_SiteConfiguration_Site_Configuration_Editor", resourceCulture);
            }
        }
        
        public static string Admin_SystemUsers_Are_you_sure {
            get {
                return ResourceManager.GetString("Admin_SystemUsers_Are_you_sure", resourceCulture);
            }
        }
        
        public static string Admin_SystemUsers_Fields_in_red_are_required {
            get {
                return ResourceManager.GetString("Admin_SystemUsers_Fields_in_red_are_required", resourceCulture);
            }
        }
        
        public static string Admin_SystemUsers_Successfully_Added_System_User {
            get {
                return ResourceManager.GetString("Admin_SystemUsers_Successfully_Added_System_User", resourceCulture);
            }
        }
        
        public static string Admin_SystemUsers_System_Users {
            get {
                return ResourceManager.GetString("Admin_SystemUsers_System_Users", resourceCulture);
            }
        }
        
        public static string Admin_Users_Add_User {
            get {
                return ResourceManager.GetString("Admin_Users_Add_User", resourceCulture);
            }
        }
        
        public static string Admin_Users_Search_Users {
            get {
                return ResourceManager.GetString("Admin_Users_Search_Users", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Account_AutoPay_Processing_Type_Deleted_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Account_AutoPay_Processing_Type_Deleted_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Account_AutoPay_Processing_Type_Sccessfully {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Account_AutoPay_Processing_Type_Sccessfully", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Account_Configuration {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Account_Configuration", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Account_Payment_Plan_Type_Added_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Account_Payment_Plan_Type_Added_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Account_Payment_Plan_type_Deleted_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Account_Payment_Plan_type_Deleted_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_AutoPay_Processing_Type_Deleted_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_AutoPay_Processing_Type_Deleted_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_AutoPay_Processing_Type_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_AutoPay_Processing_Type_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Controller_Retry_settings_already_exists {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Controller_Retry_settings_already_exists", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Delete_Retry_Setting_Are_your_sure {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Delete_Retry_Setting_Are_your_sure", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Delete_Saml_Are_you_sure {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Delete_Saml_Are_you_sure", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Delete_Saml_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Delete_Saml_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Document_Configuration {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Document_Configuration", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Document_Credential_Deleted_Successfully {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Document_Credential_Deleted_Successfully", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Document_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Document_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_DocumentConfiguration_Access_Key {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_DocumentConfiguration_Access_Key", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_DocumentConfiguration_Bucket_Name {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_DocumentConfiguration_Bucket_Name", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_DocumentConfiguration_Region_System_Name {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_DocumentConfiguration_Region_System_Name", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_DocumentConfiguration_Secret_Key {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_DocumentConfiguration_Secret_Key", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Must_Save_Config_First {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Must_Save_Config_First", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Outage_Configuration {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Outage_Configuration", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Payment_Account_Type_Deleted_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Payment_Account_Type_Deleted_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Payment_Account_Type_Exists {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Payment_Account_Type_Exists", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Payment_Account_Type_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Payment_Account_Type_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Payment_Configuration {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Payment_Configuration", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Payment_Processing_Type_Deleted_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Payment_Processing_Type_Deleted_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Payment_Processing_Type_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Payment_Processing_Type_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Please_save_configuration_before_adding_a_payment_processing_type {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Please_save_configuration_before_adding_a_payment_processing" +
                        "_type", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Please_save_configuration_first_ {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Please_save_configuration_first.", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Program_Configuration {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Program_Configuration", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_S3Settings_added_successfully {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_S3Settings_added_successfully", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Saml_Configuration_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Saml_Configuration_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Single_Sign_On_Configuration {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Single_Sign_On_Configuration", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Unable_To_Parse_Account_Type {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Unable_To_Parse_Account_Type", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Usage_Configuration {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Usage_Configuration", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Usage_EipValidation_Added_Successfully {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Usage_EipValidation_Added_Successfully", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Usage_EipValidation_Deleted_Successfully {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Usage_EipValidation_Deleted_Successfully", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Usage_Setting_Cim_Type_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Usage_Setting_Cim_Type_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Usage_Setting_Deleted_Successfully {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Usage_Setting_Deleted_Successfully", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Usage_Setting_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Usage_Setting_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_User_Configuration {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_User_Configuration", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguration_Utility_Configuration {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguration_Utility_Configuration", resourceCulture);
            }
        }
        
        public static string Admin_UtilityConfiguraton_Delete_Retry_Setting_Success {
            get {
                return ResourceManager.GetString("Admin_UtilityConfiguraton_Delete_Retry_Setting_Success", resourceCulture);
            }
        }
        
        public static string Admin_UtilityEncryption_UtilityEncryption {
            get {
                return ResourceManager.GetString("Admin_UtilityEncryption_UtilityEncryption", resourceCulture);
            }
        }
        
        public static string Admin_UtilityQuestions_Utility_Questions {
            get {
                return ResourceManager.GetString("Admin_UtilityQuestions_Utility_Questions", resourceCulture);
            }
        }
        
        public static string Admin_WidgetContent_Are_you_sure {
            get {
                return ResourceManager.GetString("Admin_WidgetContent_Are_you_sure", resourceCulture);
            }
        }
        
        public static string Admin_WidgetContent_Widget_Content {
            get {
                return ResourceManager.GetString("Admin_WidgetContent_Widget_Content", resourceCulture);
            }
        }
        
        public static string AdminController_AccountLookup_no_accounts_found {
            get {
                return ResourceManager.GetString("AdminController_AccountLookup_no_accounts_found", resourceCulture);
            }
        }
        
        public static string AdminController_Action_Save_EndDateIsRequired {
            get {
                return ResourceManager.GetString("AdminController_Action_Save_EndDateIsRequired", resourceCulture);
            }
        }
        
        public static string AdminController_Action_Save_Invalid_Date {
            get {
                return ResourceManager.GetString("AdminController_Action_Save_Invalid_Date", resourceCulture);
            }
        }
        
        public static string AdminController_Action_Save_Invalid_Feature_Date {
            get {
                return ResourceManager.GetString("AdminController_Action_Save_Invalid_Feature_Date", resourceCulture);
            }
        }
        
        public static string AdminController_Action_Save_NameIsRequired {
            get {
                return ResourceManager.GetString("AdminController_Action_Save_NameIsRequired", resourceCulture);
            }
        }
        
        public static string AdminController_Action_Save_QuestionSetRequired {
            get {
                return ResourceManager.GetString("AdminController_Action_Save_QuestionSetRequired", resourceCulture);
            }
        }
        
        public static string AdminController_Action_Save_StartDateIsRequired {
            get {
                return ResourceManager.GetString("AdminController_Action_Save_StartDateIsRequired", resourceCulture);
            }
        }
        
        public static string AdminController_ActionForm_SelectQuestionSet {
            get {
                return ResourceManager.GetString("AdminController_ActionForm_SelectQuestionSet", resourceCulture);
            }
        }
        
        public static string AdminController_ActivateNavLinkContent_Failure {
            get {
                return ResourceManager.GetString("AdminController_ActivateNavLinkContent_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_AddDeleteRolePrivilege_Failure {
            get {
                return ResourceManager.GetString("AdminController_AddDeleteRolePrivilege_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_AddEndUser_Already_exists {
            get {
                return ResourceManager.GetString("AdminController_AddEndUser_Already_exists", resourceCulture);
            }
        }
        
        public static string AdminController_AddEventsSendNotifications_No_recipients {
            get {
                return ResourceManager.GetString("AdminController_AddEventsSendNotifications_No_recipients", resourceCulture);
            }
        }
        
        public static string AdminController_AddEventsSendNotifications_Rate_code_not_set_up {
            get {
                return ResourceManager.GetString("AdminController_AddEventsSendNotifications_Rate_code_not_set_up", resourceCulture);
            }
        }
        
        public static string AdminController_AddLoadControlEvents_Failure {
            get {
                return ResourceManager.GetString("AdminController_AddLoadControlEvents_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_AddLoadControlEvents_Rate_Code_not_set_up {
            get {
                return ResourceManager.GetString("AdminController_AddLoadControlEvents_Rate_Code_not_set_up", resourceCulture);
            }
        }
        
        public static string AdminController_AddNavLinkContent_Failure {
            get {
                return ResourceManager.GetString("AdminController_AddNavLinkContent_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_AddOverlayContent_Failure {
            get {
                return ResourceManager.GetString("AdminController_AddOverlayContent_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_AddRate_Failed {
            get {
                return ResourceManager.GetString("AdminController_AddRate_Failed", resourceCulture);
            }
        }
        
        public static string AdminController_AddRate_Invalid_amount {
            get {
                return ResourceManager.GetString("AdminController_AddRate_Invalid_amount", resourceCulture);
            }
        }
        
        public static string AdminController_AddRatecode_Already_exists {
            get {
                return ResourceManager.GetString("AdminController_AddRatecode_Already_exists", resourceCulture);
            }
        }
        
        public static string AdminController_AddRateCode_Unable {
            get {
                return ResourceManager.GetString("AdminController_AddRateCode_Unable", resourceCulture);
            }
        }
        
        public static string AdminController_AddTOU_Please_select_at_least_one_day {
            get {
                return ResourceManager.GetString("AdminController_AddTOU_Please_select_at_least_one_day", resourceCulture);
            }
        }
        
        public static string AdminController_AddTOU_Start_date_must_come_before {
            get {
                return ResourceManager.GetString("AdminController_AddTOU_Start_date_must_come_before", resourceCulture);
            }
        }
        
        public static string AdminController_AddTOU_Start_time_must_come_before {
            get {
                return ResourceManager.GetString("AdminController_AddTOU_Start_time_must_come_before", resourceCulture);
            }
        }
        
        public static string AdminController_AddUser_Already_exists {
            get {
                return ResourceManager.GetString("AdminController_AddUser_Already_exists", resourceCulture);
            }
        }
        
        public static string AdminController_AddUtilityOverride_Add_Successful {
            get {
                return ResourceManager.GetString("AdminController_AddUtilityOverride_Add_Successful", resourceCulture);
            }
        }
        
        public static string AdminController_AddWidgetContent_Failure {
            get {
                return ResourceManager.GetString("AdminController_AddWidgetContent_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_CreateCustomNotificationType_Failure {
            get {
                return ResourceManager.GetString("AdminController_CreateCustomNotificationType_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_Delete_Action_Failure {
            get {
                return ResourceManager.GetString("AdminController_Delete_Action_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_DeleteEmail_Failure {
            get {
                return ResourceManager.GetString("AdminController_DeleteEmail_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_DeleteEnergyMarkerType_Failure {
            get {
                return ResourceManager.GetString("AdminController_DeleteEnergyMarkerType_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_DeleteLoadControlEvent_Already_in_use {
            get {
                return ResourceManager.GetString("AdminController_DeleteLoadControlEvent_Already_in_use", resourceCulture);
            }
        }
        
        public static string AdminController_DeleteNavLinkContent_Failure {
            get {
                return ResourceManager.GetString("AdminController_DeleteNavLinkContent_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_DeleteOverlayContent_Failure {
            get {
                return ResourceManager.GetString("AdminController_DeleteOverlayContent_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_DeleteRateCode_Rate_code_in_use {
            get {
                return ResourceManager.GetString("AdminController_DeleteRateCode_Rate_code_in_use", resourceCulture);
            }
        }
        
        public static string AdminController_DeleteRole_Failure {
            get {
                return ResourceManager.GetString("AdminController_DeleteRole_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_DeleteWidgetContent_Failure {
            get {
                return ResourceManager.GetString("AdminController_DeleteWidgetContent_Failure", resourceCulture);
            }
        }
        
        public static string AdminController_Do_not_have_permission_to_update_user {
            get {
                return ResourceManager.GetString("AdminController_Do_not_have_permission_to_update_user", resourceCulture);
            }
        }
        
        public static string AdminController_End_time_must_be_greater_than_start {
            get {
                return ResourceManager.GetString("AdminController_End_time_must_be_greater_than_start", resourceCulture);
            }
        }
        
        public static string AdminController_EnergyMarkerUpdate_Error {
            get {
                return ResourceManager.GetString("AdminController_EnergyMarkerUpdate_Error", resourceCulture);
            }
        }
        
        public static string AdminController_EnergyMarkerUpdate_Name_Required {
            get {
                return ResourceManager.GetString("AdminController_EnergyMarkerUpdate_Name_Required", resourceCulture);
            }
        }
        
        public static string AdminController_Feature_Not_Available {
            get {
                return ResourceManager.GetString("AdminController_Feature_Not_Available", resourceCulture);
            }
        }
        
        public static string AdminController_FinishEditUser_Already_exists {
            get {
                return ResourceManager.GetString("AdminController_FinishEditUser_Already_exists", resourceCulture);
            }
        }
        
        public static string AdminController_FinishEditUser_Must_have_at_least_one_role {
            get {
                return ResourceManager.GetString("AdminController_FinishEditUser_Must_have_at_least_one_role", resourceCulture);
            }
        }
        
        public static string AdminController_FinishEditUser_Passwords_must_match {
            get {
                return ResourceManager.GetString("AdminController_FinishEditUser_Passwords_must_match", resourceCulture);
            }
        }
        
        public static string AdminController_GetSiteConfiguration_Other {
            get {
                return ResourceManager.GetString("AdminController_GetSiteConfiguration_Other", resourceCulture);
            }
        }
        
        public static string AdminController_Invalid_time_format {
            get {
                return ResourceManager.GetString("AdminController_Invalid_time_format", resourceCulture);
            }
        }
        
        public static string AdminController_LoadRatePeriodSettingsModal_Modal_title {
            get {
                return ResourceManager.GetString("AdminController_LoadRatePeriodSettingsModal_Modal_title", resourceCulture);
            }
        }
        
        public static string AdminController_LoadRatePeriodSettingsModalAddRatePeriod_Modal_title {
            get {
                return ResourceManager.GetString("AdminController_LoadRatePeriodSettingsModalAddRatePeriod_Modal_title", resourceCulture);
            }
        }
        
        public static string AdminController_LoadRatePeriodSettingsModalEditCode_Modal_title {
            get {
                return ResourceManager.GetString("AdminController_LoadRatePeriodSettingsModalEditCode_Modal_title", resourceCulture);
            }
        }
        
        public static string AdminController_LoadRatePeriodSettingsModalEditRatePeriod_Modal_title {
            get {
                return ResourceManager.GetString("AdminController_LoadRatePeriodSettingsModalEditRatePeriod_Modal_title", resourceCulture);
            }
        }
        
        public static string AdminController_ManageEvents_Reminder1_Before {
            get {
                return ResourceManager.GetString("AdminController_ManageEvents_Reminder1_Before", resourceCulture);
            }
        }
        
        public static string AdminController_ManageEvents_Reminder2_Before {
            get {
                return ResourceManager.GetString("AdminController_ManageEvents_Reminder2_Before", resourceCulture);
            }
        }
        
        public static string AdminController_ManageEventsAdd_Elapsed_dates {
            get {
                return ResourceManager.GetString("AdminController_ManageEventsAdd_Elapsed_dates", resourceCulture);
            }
        }
        
        public static string AdminController_ManageEventsAdd_Invalid_dates {
            get {
                return ResourceManager.GetString("AdminController_ManageEventsAdd_Invalid_dates", resourceCulture);
            }
        }
        
        public static string AdminController_ManageEventsEditSave_Event_start_must_be_after_current {
            get {
                return ResourceManager.GetString("AdminController_ManageEventsEditSave_Event_start_must_be_after_current", resourceCulture);
            }
        }
        
        public static string AdminController_ManageEventsEditSave_Initial_event_notification_must_be_after_current {
            get {
                return ResourceManager.GetString("AdminController_ManageEventsEditSave_Initial_event_notification_must_be_after_current", resourceCulture);
            }
        }
        
        public static string AdminController_ManageEventsEditSave_Initial_event_notification_must_be_before_start {
            get {
                return ResourceManager.GetString("AdminController_ManageEventsEditSave_Initial_event_notification_must_be_before_start", resourceCulture);
            }
        }
        
        public static string AdminController_ManageEventsEditSave_Provide_date_EventComing {
            get {
                return ResourceManager.GetString("AdminController_ManageEventsEditSave_Provide_date_EventComing", resourceCulture);
            }
        }
        
        public static string AdminController_ManageEventsEditSave_Provide_date_time1 {
            get {
                return ResourceManager.GetString("AdminController_ManageEventsEditSave_Provide_date_time1", resourceCulture);
            }
        }
        
        public static string AdminController_ManageEventsEditSave_Provide_date_time2 {
            get {
                return ResourceManager.GetString("AdminController_ManageEventsEditSave_Provide_date_time2", resourceCulture);
            }
        }
        
        public static string AdminController_ManageEventsEditSave_Start_date_must_be_after_end {
            get {
                return ResourceManager.GetString("AdminController_ManageEventsEditSave_Start_date_must_be_after_end", resourceCulture);
            }
        }
        
        public static string AdminController_NavLinkContent_Start_date_must_come_before {
            get {
                return ResourceManager.GetString("AdminController_NavLinkContent_Start_date_must_come_before", resourceCulture);
            }
        }
        
        public static string AdminController_RateCalcModal_Modal_title {
            get {
                return ResourceManager.GetString("AdminController_RateCalcModal_Modal_title", resourceCulture);
            }
        }
        
        public static string AdminController_RateCalcModal_Tiers_Modal_title {
            get {
                return ResourceManager.GetString("AdminController_RateCalcModal_Tiers_Modal_title", resourceCulture);
            }
        }
        
        public static string AdminController_RateCalcModal_TOU_Modal_title {
            get {
                return ResourceManager.GetString("AdminController_RateCalcModal_TOU_Modal_title", resourceCulture);
            }
        }
        
        public static string AdminController_Rcal_Field_In_Integration_and_Rate_Cost_Description_are_required {
            get {
                return ResourceManager.GetString("AdminController_Rcal_Field_In_Integration_and_Rate_Cost_Description_are_required", resourceCulture);
            }
        }
        
        public static string AdminController_Rcal_This_Rate_Cost_Description_mapping_already_exists {
            get {
                return ResourceManager.GetString("AdminController_Rcal_This_Rate_Cost_Description_mapping_already_exists", resourceCulture);
            }
        }
        
        public static string AdminController_Rcal_This_rate_cost_description_mapping_does_not_exist {
            get {
                return ResourceManager.GetString("AdminController_Rcal_This_rate_cost_description_mapping_does_not_exist", resourceCulture);
            }
        }
        
        public static string AdminController_Rcal_You_must_save_configuration_before_proceeding {
            get {
                return ResourceManager.GetString("AdminController_Rcal_You_must_save_configuration_before_proceeding", resourceCulture);
            }
        }
        
        public static string AdminController_SavePeriod_Invalid_dates {
            get {
                return ResourceManager.GetString("AdminController_SavePeriod_Invalid_dates", resourceCulture);
            }
        }
        
        public static string AdminController_SavePeriod_Invalid_end_date {
            get {
                return ResourceManager.GetString("AdminController_SavePeriod_Invalid_end_date", resourceCulture);
            }
        }
    }
}

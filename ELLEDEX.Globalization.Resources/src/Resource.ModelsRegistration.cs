namespace ELLEDEX.Globalization.Resources {
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource {
        
        public static string Models_ModalContentHistoryPageForm_HtmlContent {
            get {
                return ResourceManager.GetString("Models_ModalContentHistoryPageForm_HtmlContent", resourceCulture);
            }
        }
        
        public static string Models_ModalContentHistoryPageForm_Name {
            get {
                return ResourceManager.GetString("Models_ModalContentHistoryPageForm_Name", resourceCulture);
            }
        }
        
        public static string Models_ModalContentHistoryPageForm_PropertyProfileTabName {
            get {
                return ResourceManager.GetString("Models_ModalContentHistoryPageForm_PropertyProfileTabName", resourceCulture);
            }
        }
        
        public static string Models_ModalContentHistoryPageForm_PropertyProfileTabSequence {
            get {
                return ResourceManager.GetString("Models_ModalContentHistoryPageForm_PropertyProfileTabSequence", resourceCulture);
            }
        }
        
        public static string Models_ModalContentHistoryPageForm_UserId {
            get {
                return ResourceManager.GetString("Models_ModalContentHistoryPageForm_UserId", resourceCulture);
            }
        }
        
        public static string Models_NavLinkContentPageForm_EndDate_Error {
            get {
                return ResourceManager.GetString("Models_NavLinkContentPageForm_EndDate_Error", resourceCulture);
            }
        }
        
        public static string Models_NavLinkContentPageForm_MobileIconCode {
            get {
                return ResourceManager.GetString("Models_NavLinkContentPageForm_MobileIconCode", resourceCulture);
            }
        }
        
        public static string Models_NavLinkContentPageForm_MobileUrl {
            get {
                return ResourceManager.GetString("Models_NavLinkContentPageForm_MobileUrl", resourceCulture);
            }
        }
        
        public static string Models_NavLinkContentPageForm_MobileUrl1 {
            get {
                return ResourceManager.GetString("Models_NavLinkContentPageForm_MobileUrl1", resourceCulture);
            }
        }
        
        public static string Models_NavLinkContentPageForm_WebIconName {
            get {
                return ResourceManager.GetString("Models_NavLinkContentPageForm_WebIconName", resourceCulture);
            }
        }
        
        public static string Models_NavLinkContentPageForm_WebUrl {
            get {
                return ResourceManager.GetString("Models_NavLinkContentPageForm_WebUrl", resourceCulture);
            }
        }
        
        public static string Models_NavLinkContentPageForm_WebUrl1 {
            get {
                return ResourceManager.GetString("Models_NavLinkContentPageForm_WebUrl1", resourceCulture);
            }
        }
        
        public static string Models_Outage_ReportOutage_Comments {
            get {
                return ResourceManager.GetString("Models_Outage_ReportOutage_Comments", resourceCulture);
            }
        }
        
        public static string Models_Outage_ReportOutage_ContactName {
            get {
                return ResourceManager.GetString("Models_Outage_ReportOutage_ContactName", resourceCulture);
            }
        }
        
        public static string Models_Outage_ReportOutage_ContactPhoneNumber {
            get {
                return ResourceManager.GetString("Models_Outage_ReportOutage_ContactPhoneNumber", resourceCulture);
            }
        }
        
        public static string Models_Outage_ReportOutage_OutageIssues {
            get {
                return ResourceManager.GetString("Models_Outage_ReportOutage_OutageIssues", resourceCulture);
            }
        }
        
        public static string Models_OverlayContentPageForm_HtmlContent {
            get {
                return ResourceManager.GetString("Models_OverlayContentPageForm_HtmlContent", resourceCulture);
            }
        }
        
        public static string Models_OverlayContentPageForm_Id {
            get {
                return ResourceManager.GetString("Models_OverlayContentPageForm_Id", resourceCulture);
            }
        }
        
        public static string Models_PasswordExpiredPageForm_ConfirmNewPassword {
            get {
                return ResourceManager.GetString("Models_PasswordExpiredPageForm_ConfirmNewPassword", resourceCulture);
            }
        }
        
        public static string Models_PasswordExpiredPageForm_ConfirmNewPassword_Compare_Error {
            get {
                return ResourceManager.GetString("Models_PasswordExpiredPageForm_ConfirmNewPassword_Compare_Error", resourceCulture);
            }
        }
        
        public static string Models_PasswordExpiredPageForm_ConfirmNewPassword_Required_Error {
            get {
                return ResourceManager.GetString("Models_PasswordExpiredPageForm_ConfirmNewPassword_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_PasswordExpiredPageForm_ConfirmNewPassword_SecretAnwser {
            get {
                return ResourceManager.GetString("Models_PasswordExpiredPageForm_ConfirmNewPassword_SecretAnwser", resourceCulture);
            }
        }
        
        public static string Models_PasswordExpiredPageForm_ConfirmNewPassword_SecretAnwser_Required_error {
            get {
                return ResourceManager.GetString("Models_PasswordExpiredPageForm_ConfirmNewPassword_SecretAnwser_Required_error", resourceCulture);
            }
        }
        
        public static string Models_PasswordExpiredPageForm_ConfirmNewPassword_SecretQuestion {
            get {
                return ResourceManager.GetString("Models_PasswordExpiredPageForm_ConfirmNewPassword_SecretQuestion", resourceCulture);
            }
        }
        
        public static string Models_PasswordExpiredPageForm_CurrentPassword {
            get {
                return ResourceManager.GetString("Models_PasswordExpiredPageForm_CurrentPassword", resourceCulture);
            }
        }
        
        public static string Models_PasswordExpiredPageForm_CurrentPassword_Required_Error {
            get {
                return ResourceManager.GetString("Models_PasswordExpiredPageForm_CurrentPassword_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_PasswordExpiredPageForm_LoginEmail_Length_Error {
            get {
                return ResourceManager.GetString("Models_PasswordExpiredPageForm_LoginEmail_Length_Error", resourceCulture);
            }
        }
        
        public static string Models_PasswordExpiredPageForm_NewPassword {
            get {
                return ResourceManager.GetString("Models_PasswordExpiredPageForm_NewPassword", resourceCulture);
            }
        }
        
        public static string Models_PasswordExpiredPageForm_Password_Length_Error {
            get {
                return ResourceManager.GetString("Models_PasswordExpiredPageForm_Password_Length_Error", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_AccountHoldersName {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_AccountHoldersName", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_AccountType {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_AccountType", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_Address_Required_Error {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_Address_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_Amount {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_Amount", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_Amount_Error {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_Amount_Error", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_BankAccountNumber_Required {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_BankAccountNumber_Required", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_CardNumber {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_CardNumber", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_CardNumber_Length_Error {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_CardNumber_Length_Error", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_ConfirmBankAccountNumber_Compare_Error {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_ConfirmBankAccountNumber_Compare_Error", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_CVV {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_CVV", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_CVV_Placeholder {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_CVV_Placeholder", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_IsAutoPay {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_IsAutoPay", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_IsScheduledPayment {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_IsScheduledPayment", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_Name_Required_Error {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_Name_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_Nickname {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_Nickname", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_RecieptEmail {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_RecieptEmail", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_RecieptEmail_Length_Error {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_RecieptEmail_Length_Error", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_RoutingNumber {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_RoutingNumber", resourceCulture);
            }
        }
        
        public static string Models_PaymentPageForm_RoutingNumber_Length_Error {
            get {
                return ResourceManager.GetString("Models_PaymentPageForm_RoutingNumber_Length_Error", resourceCulture);
            }
        }
        
        public static string Models_PreferencePortalOverlayPageForm_Email {
            get {
                return ResourceManager.GetString("Models_PreferencePortalOverlayPageForm_Email", resourceCulture);
            }
        }
        
        public static string Models_PropertyPageForm_Description {
            get {
                return ResourceManager.GetString("Models_PropertyPageForm_Description", resourceCulture);
            }
        }
        
        public static string Models_PropertyPageForm_Include_In_Usage_Web_Service {
            get {
                return ResourceManager.GetString("Models_PropertyPageForm_Include_In_Usage_Web_Service", resourceCulture);
            }
        }
        
        public static string Models_PropertyPageForm_OccupancyPercentage {
            get {
                return ResourceManager.GetString("Models_PropertyPageForm_OccupancyPercentage", resourceCulture);
            }
        }
        
        public static string Models_PropertyPageForm_PropertyType {
            get {
                return ResourceManager.GetString("Models_PropertyPageForm_PropertyType", resourceCulture);
            }
        }
        
        public static string Models_PropertyPageForm_RateCodeValue {
            get {
                return ResourceManager.GetString("Models_PropertyPageForm_RateCodeValue", resourceCulture);
            }
        }
        
        public static string Models_PropertyPageForm_RateCodeValue_Required_Error {
            get {
                return ResourceManager.GetString("Models_PropertyPageForm_RateCodeValue_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_PropertyPageForm_Total_Sq_Ft {
            get {
                return ResourceManager.GetString("Models_PropertyPageForm_Total_Sq_Ft", resourceCulture);
            }
        }
        
        public static string Models_PropertyPageForm_YearBuilt {
            get {
                return ResourceManager.GetString("Models_PropertyPageForm_YearBuilt", resourceCulture);
            }
        }
        
        public static string Models_QuestionAdminPageForm_Description {
            get {
                return ResourceManager.GetString("Models_QuestionAdminPageForm_Description", resourceCulture);
            }
        }
        
        public static string Models_QuestionAdminPageForm_DisplayName {
            get {
                return ResourceManager.GetString("Models_QuestionAdminPageForm_DisplayName", resourceCulture);
            }
        }
        
        public static string Models_QuestionAdminPageForm_End {
            get {
                return ResourceManager.GetString("Models_QuestionAdminPageForm_End", resourceCulture);
            }
        }
        
        public static string Models_QuestionAdminPageForm_EnergyStarXml {
            get {
                return ResourceManager.GetString("Models_QuestionAdminPageForm_EnergyStarXml", resourceCulture);
            }
        }
        
        public static string Models_QuestionAdminPageForm_Increment {
            get {
                return ResourceManager.GetString("Models_QuestionAdminPageForm_Increment", resourceCulture);
            }
        }
        
        public static string Models_QuestionAdminPageForm_IsActive {
            get {
                return ResourceManager.GetString("Models_QuestionAdminPageForm_IsActive", resourceCulture);
            }
        }
        
        public static string Models_QuestionAdminPageForm_Name {
            get {
                return ResourceManager.GetString("Models_QuestionAdminPageForm_Name", resourceCulture);
            }
        }
        
        public static string Models_QuestionAdminPageForm_Points {
            get {
                return ResourceManager.GetString("Models_QuestionAdminPageForm_Points", resourceCulture);
            }
        }
        
        public static string Models_QuestionAdminPageForm_Prefix {
            get {
                return ResourceManager.GetString("Models_QuestionAdminPageForm_Prefix", resourceCulture);
            }
        }
        
        public static string Models_QuestionAdminPageForm_QuestionType {
            get {
                return ResourceManager.GetString("Models_QuestionAdminPageForm_QuestionType", resourceCulture);
            }
        }
        
        public static string Models_QuestionAdminPageForm_Start {
            get {
                return ResourceManager.GetString("Models_QuestionAdminPageForm_Start", resourceCulture);
            }
        }
        
        public static string Models_QuestionAdminPageForm_Suffix {
            get {
                return ResourceManager.GetString("Models_QuestionAdminPageForm_Suffix", resourceCulture);
            }
        }
        
        public static string Models_QuestionAnswerAdminPageForm_Answer {
            get {
                return ResourceManager.GetString("Models_QuestionAnswerAdminPageForm_Answer", resourceCulture);
            }
        }
        
        public static string Models_QuestionAnswerAdminPageForm_IsActive {
            get {
                return ResourceManager.GetString("Models_QuestionAnswerAdminPageForm_IsActive", resourceCulture);
            }
        }
        
        public static string Models_QuestionCategoryAdminPageForm_Description {
            get {
                return ResourceManager.GetString("Models_QuestionCategoryAdminPageForm_Description", resourceCulture);
            }
        }
        
        public static string Models_QuestionCategoryAdminPageForm_DisplayName {
            get {
                return ResourceManager.GetString("Models_QuestionCategoryAdminPageForm_DisplayName", resourceCulture);
            }
        }
        
        public static string Models_QuestionCategoryAdminPageForm_EnergyStarPropertyType {
            get {
                return ResourceManager.GetString("Models_QuestionCategoryAdminPageForm_EnergyStarPropertyType", resourceCulture);
            }
        }
        
        public static string Models_QuestionCategoryAdminPageForm_EnergyStarPropertyUseId {
            get {
                return ResourceManager.GetString("Models_QuestionCategoryAdminPageForm_EnergyStarPropertyUseId", resourceCulture);
            }
        }
        
        public static string Models_QuestionCategoryAdminPageForm_Icon {
            get {
                return ResourceManager.GetString("Models_QuestionCategoryAdminPageForm_Icon", resourceCulture);
            }
        }
        
        public static string Models_QuestionCategoryAdminPageForm_IsActive {
            get {
                return ResourceManager.GetString("Models_QuestionCategoryAdminPageForm_IsActive", resourceCulture);
            }
        }
        
        public static string Models_QuestionCategoryAdminPageForm_MainTab {
            get {
                return ResourceManager.GetString("Models_QuestionCategoryAdminPageForm_MainTab", resourceCulture);
            }
        }
        
        public static string Models_QuestionCategoryAdminPageForm_PropertyTypes {
            get {
                return ResourceManager.GetString("Models_QuestionCategoryAdminPageForm_PropertyTypes", resourceCulture);
            }
        }
        
        public static string Models_QuestionCategoryAdminPageForm_PropertyTypesDropdown {
            get {
                return ResourceManager.GetString("Models_QuestionCategoryAdminPageForm_PropertyTypesDropdown", resourceCulture);
            }
        }
        
        public static string Models_QuestionCategoryAdminPageForm_SplashHtml {
            get {
                return ResourceManager.GetString("Models_QuestionCategoryAdminPageForm_SplashHtml", resourceCulture);
            }
        }
        
        public static string Models_QuestionSetAdminPageForm_DisplayName {
            get {
                return ResourceManager.GetString("Models_QuestionSetAdminPageForm_DisplayName", resourceCulture);
            }
        }
        
        public static string Models_QuestionSetAdminPageForm_IsActive {
            get {
                return ResourceManager.GetString("Models_QuestionSetAdminPageForm_IsActive", resourceCulture);
            }
        }
        
        public static string Models_QuestionSetAdminPageForm_MaxSets {
            get {
                return ResourceManager.GetString("Models_QuestionSetAdminPageForm_MaxSets", resourceCulture);
            }
        }
        
        public static string Models_QuestionSetAdminPageForm_MinSets {
            get {
                return ResourceManager.GetString("Models_QuestionSetAdminPageForm_MinSets", resourceCulture);
            }
        }
        
        public static string Models_QuestionSetAdminPageForm_Name {
            get {
                return ResourceManager.GetString("Models_QuestionSetAdminPageForm_Name", resourceCulture);
            }
        }
        
        public static string Models_RateCalculatorAdminPageForm_Description_Required_Error {
            get {
                return ResourceManager.GetString("Models_RateCalculatorAdminPageForm_Description_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_RateCalculatorAdminPageForm_Include_In_Neighbors {
            get {
                return ResourceManager.GetString("Models_RateCalculatorAdminPageForm_Include_In_Neighbors", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdmin_Description {
            get {
                return ResourceManager.GetString("Models_RateCodeAdmin_Description", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdmin_FixedRateEdit {
            get {
                return ResourceManager.GetString("Models_RateCodeAdmin_FixedRateEdit", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdmin_Rate {
            get {
                return ResourceManager.GetString("Models_RateCodeAdmin_Rate", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdmin_RateCostCode {
            get {
                return ResourceManager.GetString("Models_RateCodeAdmin_RateCostCode", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdmin_UsageTypeEdit {
            get {
                return ResourceManager.GetString("Models_RateCodeAdmin_UsageTypeEdit", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdminPageForm_CostAdjustmentSchedules {
            get {
                return ResourceManager.GetString("Models_RateCodeAdminPageForm_CostAdjustmentSchedules", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdminPageForm_Description_Required_Error {
            get {
                return ResourceManager.GetString("Models_RateCodeAdminPageForm_Description_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdminPageForm_IncludeInNeighbors {
            get {
                return ResourceManager.GetString("Models_RateCodeAdminPageForm_IncludeInNeighbors", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdminPageForm_IncludeInUsageWebService {
            get {
                return ResourceManager.GetString("Models_RateCodeAdminPageForm_IncludeInUsageWebService", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdminPageForm_ModalContentId {
            get {
                return ResourceManager.GetString("Models_RateCodeAdminPageForm_ModalContentId", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdminPageForm_RateCodeValue {
            get {
                return ResourceManager.GetString("Models_RateCodeAdminPageForm_RateCodeValue", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdminPageForm_RateCodeValue_Required_Error {
            get {
                return ResourceManager.GetString("Models_RateCodeAdminPageForm_RateCodeValue_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_RateCodeAdminPageForm_RateProjection {
            get {
                return ResourceManager.GetString("Models_RateCodeAdminPageForm_RateProjection", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_AccountNumber_Length_Error {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_AccountNumber_Length_Error", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_BuildingTeamId {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_BuildingTeamId", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_CommunityTeamId {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_CommunityTeamId", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_ConfirmEmail_Required_Error {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_ConfirmEmail_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_ConfirmPassword {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_ConfirmPassword", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_ConfirmPassword_Compare_Error {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_ConfirmPassword_Compare_Error", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_ConfirmPassword_Required_Error {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_ConfirmPassword_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_Email_Compare_Message {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_Email_Compare_Message", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_Email_Length_Error {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_Email_Length_Error", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_Email_Required_Error {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_Email_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_Name {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_Name", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_ParticipantTeamId {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_ParticipantTeamId", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_Password {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_Password", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_RememberMe {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_RememberMe", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_SecretAnswer {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_SecretAnswer", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_SecretAnswer_Length_Error {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_SecretAnswer_Length_Error", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_SecretAnswer_Please_answer {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_SecretAnswer_Please_answer", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_SecretAnswer_Required_Error {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_SecretAnswer_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_SecretQuestion {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_SecretQuestion", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_SelectedBillDeliveryOption {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_SelectedBillDeliveryOption", resourceCulture);
            }
        }
        
        public static string Models_RegistrationPageForm_SelectedBillDeliveryOption_Required_Error {
            get {
                return ResourceManager.GetString("Models_RegistrationPageForm_SelectedBillDeliveryOption_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_ResourceOverridesPageForm_Culture {
            get {
                return ResourceManager.GetString("Models_ResourceOverridesPageForm_Culture", resourceCulture);
            }
        }
        
        public static string Models_ResourceOverridesPageForm_Name {
            get {
                return ResourceManager.GetString("Models_ResourceOverridesPageForm_Name", resourceCulture);
            }
        }
        
        public static string Models_ResourceOverridesPageForm_Override_Value {
            get {
                return ResourceManager.GetString("Models_ResourceOverridesPageForm_Override_Value", resourceCulture);
            }
        }
        
        public static string Models_ResourceOverridesPageForm_Value {
            get {
                return ResourceManager.GetString("Models_ResourceOverridesPageForm_Value", resourceCulture);
            }
        }
        
        public static string Models_RolesPrivilegesAdminPageForm_RoleName {
            get {
                return ResourceManager.GetString("Models_RolesPrivilegesAdminPageForm_RoleName", resourceCulture);
            }
        }
        
        public static string Models_RolesPrivilegesAdminPageForm_RoleName_Required_Error {
            get {
                return ResourceManager.GetString("Models_RolesPrivilegesAdminPageForm_RoleName_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_ServiceOrdersRequestPageForm_Date_Required {
            get {
                return ResourceManager.GetString("Models_ServiceOrdersRequestPageForm_Date_Required", resourceCulture);
            }
        }
        
        public static string Models_ServiceOrdersRequestPageForm_Service_Requested {
            get {
                return ResourceManager.GetString("Models_ServiceOrdersRequestPageForm_Service_Requested", resourceCulture);
            }
        }
        
        public static string Models_ServiceOrdersRequestPageForm_Time_Required {
            get {
                return ResourceManager.GetString("Models_ServiceOrdersRequestPageForm_Time_Required", resourceCulture);
            }
        }
        
        public static string Models_ServiceOrdersViewPageForm_EndDate {
            get {
                return ResourceManager.GetString("Models_ServiceOrdersViewPageForm_EndDate", resourceCulture);
            }
        }
        
        public static string Models_ServiceOrdersViewPageForm_StartDate {
            get {
                return ResourceManager.GetString("Models_ServiceOrdersViewPageForm_StartDate", resourceCulture);
            }
        }
        
        public static string Models_SystemUserEditPageForm_ConfirmPassword_Compare_Error {
            get {
                return ResourceManager.GetString("Models_SystemUserEditPageForm_ConfirmPassword_Compare_Error", resourceCulture);
            }
        }
        
        public static string Models_SystemUserEditPageForm_EditRoles {
            get {
                return ResourceManager.GetString("Models_SystemUserEditPageForm_EditRoles", resourceCulture);
            }
        }
        
        public static string Models_SystemUserEditPageForm_Password {
            get {
                return ResourceManager.GetString("Models_SystemUserEditPageForm_Password", resourceCulture);
            }
        }
        
        public static string Models_SystemUsersAdminPageForm_ConfirmPassword_Compare_Error {
            get {
                return ResourceManager.GetString("Models_SystemUsersAdminPageForm_ConfirmPassword_Compare_Error", resourceCulture);
            }
        }
        
        public static string Models_SystemUsersAdminPageForm_ConfirmPassword_Error {
            get {
                return ResourceManager.GetString("Models_SystemUsersAdminPageForm_ConfirmPassword_Error", resourceCulture);
            }
        }
        
        public static string Models_SystemUsersAdminPageForm_Password_Error {
            get {
                return ResourceManager.GetString("Models_SystemUsersAdminPageForm_Password_Error", resourceCulture);
            }
        }
        
        public static string Models_SystemUsersAdminPageForm_Username_Required_Error {
            get {
                return ResourceManager.GetString("Models_SystemUsersAdminPageForm_Username_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_UpdateAccountInfoPageForm_RecipientName {
            get {
                return ResourceManager.GetString("Models_UpdateAccountInfoPageForm_RecipientName", resourceCulture);
            }
        }
        
        public static string Models_UpdateAccountInfoPageForm_Zip_Length_error {
            get {
                return ResourceManager.GetString("Models_UpdateAccountInfoPageForm_Zip_Length_error", resourceCulture);
            }
        }
        
        public static string Models_UpdateLinkedAccountPageForm_AccountNumber {
            get {
                return ResourceManager.GetString("Models_UpdateLinkedAccountPageForm_AccountNumber", resourceCulture);
            }
        }
        
        public static string Models_UpdateLinkedAccountPageForm_Name {
            get {
                return ResourceManager.GetString("Models_UpdateLinkedAccountPageForm_Name", resourceCulture);
            }
        }
        
        public static string Models_UpdateProfilePageForm_FirstName {
            get {
                return ResourceManager.GetString("Models_UpdateProfilePageForm_FirstName", resourceCulture);
            }
        }
        
        public static string Models_UpdateProfilePageForm_FirstName_Length_Error {
            get {
                return ResourceManager.GetString("Models_UpdateProfilePageForm_FirstName_Length_Error", resourceCulture);
            }
        }
        
        public static string Models_UpdateProfilePageForm_FirstName_Required_Error {
            get {
                return ResourceManager.GetString("Models_UpdateProfilePageForm_FirstName_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_UpdateProfilePageForm_LastName {
            get {
                return ResourceManager.GetString("Models_UpdateProfilePageForm_LastName", resourceCulture);
            }
        }
        
        public static string Models_UpdateProfilePageForm_LastName_Length_Error {
            get {
                return ResourceManager.GetString("Models_UpdateProfilePageForm_LastName_Length_Error", resourceCulture);
            }
        }
        
        public static string Models_UpdateProfilePageForm_LastName_Required_Error {
            get {
                return ResourceManager.GetString("Models_UpdateProfilePageForm_LastName_Required_Error", resourceCulture);
            }
        }
        
        public static string Models_UsageDownloadPageForm_Date_Range_is_Required {
            get {
                return ResourceManager.GetString("Models_UsageDownloadPageForm_Date_Range_is_Required", resourceCulture);
            }
        }
        
        public static string Models_UsageDownloadPageForm_End_Date_is_Required {
            get {
                return ResourceManager.GetString("Models_UsageDownloadPageForm_End_Date_is_Required", resourceCulture);
            }
        }
        
        public static string Models_UsageDownloadPageForm_Formats {
            get {
                return ResourceManager.GetString("Models_UsageDownloadPageForm_Formats", resourceCulture);
            }
        }
        
        public static string Models_UsageDownloadPageForm_Meters {
            get {
                return ResourceManager.GetString("Models_UsageDownloadPageForm_Meters", resourceCulture);
            }
        }
        
        public static string Models_UsageDownloadPageForm_Meters_is_Required {
            get {
                return ResourceManager.GetString("Models_UsageDownloadPageForm_Meters_is_Required", resourceCulture);
            }
        }
        
        public static string Models_UsageDownloadPageForm_SavedSettings {
            get {
                return ResourceManager.GetString("Models_UsageDownloadPageForm_SavedSettings", resourceCulture);
            }
        }
        
        public static string Models_UsageDownloadPageForm_Start_Date_is_Required {
            get {
                return ResourceManager.GetString("Models_UsageDownloadPageForm_Start_Date_is_Required", resourceCulture);
            }
        }
        
        public static string Models_UserAccountListPageForm_Not_a_valid_number {
            get {
                return ResourceManager.GetString("Models_UserAccountListPageForm_Not_a_valid_number", resourceCulture);
            }
        }
    }
}

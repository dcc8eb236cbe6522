namespace ELLEDEX.Globalization.Resources {
    public partial class Resource {
        
        public static string AccountController_EnableTwoFactorAuthentication_Failed_to_update_user_ {
            get {
                return ResourceManager.GetString("AccountController_EnableTwoFactorAuthentication_Failed_to_update_user_", resourceCulture);
            }
        }
        
        public static string AccountController_EnableTwoFactorAuthentication_Invalid_verification_code_ {
            get {
                return ResourceManager.GetString("AccountController_EnableTwoFactorAuthentication_Invalid_verification_code_", resourceCulture);
            }
        }
        
        public static string AccountController_EnableTwoFactorAuthentication_Two_factor_authentication_enabled_ {
            get {
                return ResourceManager.GetString("AccountController_EnableTwoFactorAuthentication_Two_factor_authentication_enabled_", resourceCulture);
            }
        }
        
        public static string AccountController_Information_At_least_one_account {
            get {
                return ResourceManager.GetString("AccountController_Information_At_least_one_account", resourceCulture);
            }
        }
        
        public static string AccountController_Information_Failed_to_retrieve_activity_log {
            get {
                return ResourceManager.GetString("AccountController_Information_Failed_to_retrieve_activity_log", resourceCulture);
            }
        }
        
        public static string AccountController_Information_Failed_to_retrieve_linked_accounts {
            get {
                return ResourceManager.GetString("AccountController_Information_Failed_to_retrieve_linked_accounts", resourceCulture);
            }
        }
        
        public static string AccountController_Information_Failed_to_retrieve_secondary_users {
            get {
                return ResourceManager.GetString("AccountController_Information_Failed_to_retrieve_secondary_users", resourceCulture);
            }
        }
        
        public static string AccountController_Information_Secondary_user_added_by_another {
            get {
                return ResourceManager.GetString("AccountController_Information_Secondary_user_added_by_another", resourceCulture);
            }
        }
        
        public static string AccountController_RemoveLinkedAccount_Cannot_remove_with_current_user_autopay {
            get {
                return ResourceManager.GetString("AccountController_RemoveLinkedAccount_Cannot_remove_with_current_user_autopay", resourceCulture);
            }
        }
        
        public static string AccountController_RemoveLinkedAccount_Cannot_remove_with_current_user_scheduled_payments {
            get {
                return ResourceManager.GetString("AccountController_RemoveLinkedAccount_Cannot_remove_with_current_user_scheduled_payments", resourceCulture);
            }
        }
        
        public static string AccountController_RemoveLinkedAccounts_Unable_to_remove {
            get {
                return ResourceManager.GetString("AccountController_RemoveLinkedAccounts_Unable_to_remove", resourceCulture);
            }
        }
        
        public static string AccountController_SecondaryAccess_No_users {
            get {
                return ResourceManager.GetString("AccountController_SecondaryAccess_No_users", resourceCulture);
            }
        }
        
        public static string AccountController_SendPasswordResetEmail_Failure {
            get {
                return ResourceManager.GetString("AccountController_SendPasswordResetEmail_Failure", resourceCulture);
            }
        }
        
        public static string AccountController_SendPasswordResetEmail_Sent {
            get {
                return ResourceManager.GetString("AccountController_SendPasswordResetEmail_Sent", resourceCulture);
            }
        }
        
        public static string AccountController_SendRegistrationEmail_Failure {
            get {
                return ResourceManager.GetString("AccountController_SendRegistrationEmail_Failure", resourceCulture);
            }
        }
        
        public static string AccountController_SendRegistrationEmail_Sent {
            get {
                return ResourceManager.GetString("AccountController_SendRegistrationEmail_Sent", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateLinkedAccounts_Unable {
            get {
                return ResourceManager.GetString("AccountController_UpdateLinkedAccounts_Unable", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateNotificationOption_Failure {
            get {
                return ResourceManager.GetString("AccountController_UpdateNotificationOption_Failure", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateNotificationOption_Prefs_updated {
            get {
                return ResourceManager.GetString("AccountController_UpdateNotificationOption_Prefs_updated", resourceCulture);
            }
        }
        
        public static string AccountController_UpdatePassword_Cannot_reuse_password {
            get {
                return ResourceManager.GetString("AccountController_UpdatePassword_Cannot_reuse_password", resourceCulture);
            }
        }
        
        public static string AccountController_UpdatePassword_Failure {
            get {
                return ResourceManager.GetString("AccountController_UpdatePassword_Failure", resourceCulture);
            }
        }
        
        public static string AccountController_UpdatePassword_No_password_entered {
            get {
                return ResourceManager.GetString("AccountController_UpdatePassword_No_password_entered", resourceCulture);
            }
        }
        
        public static string AccountController_UpdatePassword_Success {
            get {
                return ResourceManager.GetString("AccountController_UpdatePassword_Success", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateProfile_Failure {
            get {
                return ResourceManager.GetString("AccountController_UpdateProfile_Failure", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateRateRequest_No_registered_user {
            get {
                return ResourceManager.GetString("AccountController_UpdateRateRequest_No_registered_user", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateSecretQuestion_Failure {
            get {
                return ResourceManager.GetString("AccountController_UpdateSecretQuestion_Failure", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateSecretQuestion_Success {
            get {
                return ResourceManager.GetString("AccountController_UpdateSecretQuestion_Success", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateUsername_Email_already_in_use {
            get {
                return ResourceManager.GetString("AccountController_UpdateUsername_Email_already_in_use", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateUsername_Email_already_in_use2 {
            get {
                return ResourceManager.GetString("AccountController_UpdateUsername_Email_already_in_use2", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateUsername_Email_must_be_less {
            get {
                return ResourceManager.GetString("AccountController_UpdateUsername_Email_must_be_less", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateUsername_Enter_valid_email {
            get {
                return ResourceManager.GetString("AccountController_UpdateUsername_Enter_valid_email", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateUsername_Incorrect_password {
            get {
                return ResourceManager.GetString("AccountController_UpdateUsername_Incorrect_password", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateUserName_New_email_required {
            get {
                return ResourceManager.GetString("AccountController_UpdateUserName_New_email_required", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateUsername_Password_must_be_less_than {
            get {
                return ResourceManager.GetString("AccountController_UpdateUsername_Password_must_be_less_than", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateUsername_Password_required {
            get {
                return ResourceManager.GetString("AccountController_UpdateUsername_Password_required", resourceCulture);
            }
        }
        
        public static string AccountController_UpdateUsername_Success {
            get {
                return ResourceManager.GetString("AccountController_UpdateUsername_Success", resourceCulture);
            }
        }
        
        public static string AccountLookupReportItem_AccountNumber {
            get {
                return ResourceManager.GetString("AccountLookupReportItem_AccountNumber", resourceCulture);
            }
        }
        
        public static string AccountLookupReportItem_AccountStatus {
            get {
                return ResourceManager.GetString("AccountLookupReportItem_AccountStatus", resourceCulture);
            }
        }
        
        public static string AccountLookupReportItem_Commercial {
            get {
                return ResourceManager.GetString("AccountLookupReportItem_Commercial", resourceCulture);
            }
        }
        
        public static string AccountLookupReportItem_CustomerClass {
            get {
                return ResourceManager.GetString("AccountLookupReportItem_CustomerClass", resourceCulture);
            }
        }
        
        public static string AccountLookupReportItem_RateCode {
            get {
                return ResourceManager.GetString("AccountLookupReportItem_RateCode", resourceCulture);
            }
        }
        
        public static string AccountService_AddLinkedAccount_Bill_delivery_options_failed_to_update_while_linking_the_account____0_ {
            get {
                return ResourceManager.GetString("AccountService_AddLinkedAccount_Bill_delivery_options_failed_to_update_while_linking_the" +
                        "_account____0_", resourceCulture);
            }
        }
        
        public static string AccountService_AddLinkedAccount_No_service_locations_for_account__0_ {
            get {
                return ResourceManager.GetString("AccountService_AddLinkedAccount_No_service_locations_for_account__0_", resourceCulture);
            }
        }
        
        public static string AccountService_CreatePaymentArrangement_NotAvailable {
            get {
                return ResourceManager.GetString("AccountService_CreatePaymentArrangement_NotAvailable", resourceCulture);
            }
        }
        
        public static string AccountService_CreatePaymentArrangementInquiry_AccountMustHaveRecentBillWithCharges {
            get {
                return ResourceManager.GetString("AccountService_CreatePaymentArrangementInquiry_AccountMustHaveRecentBillWithCharges", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Account_auto_pay_already_enrolled {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Account_auto_pay_already_enrolled", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Account_description {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Account_description", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Account_numbers_do_not_match {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Account_numbers_do_not_match", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Auto_pay_not_supported {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Auto_pay_not_supported", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Auto_Pay_payments_cannot_be_less_than_the_minimum_payment_amount_of__1__ {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Auto_Pay_payments_cannot_be_less_than_the_minimum_payment_" +
                        "amount_of__1__", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_AutoPayConfirmBalanceText {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_AutoPayConfirmBalanceText", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Bill_Amount {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Bill_Amount", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Cannot_exceed_maximum {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Cannot_exceed_maximum", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Could_not_create_an_auto_draft {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Could_not_create_an_auto_draft", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Could_not_create_auto_draft {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Could_not_create_auto_draft", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Due_Date {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Due_Date", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Enrollment_failed {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Enrollment_failed", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Failed_to_enroll {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Failed_to_enroll", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Failure {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Failure", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Invalid_expiration_date {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Invalid_expiration_date", resourceCulture);
            }
        }
        
        public static string AccountService_EnrollAutoPay_Payment_auto_pay_already_enrolled {
            get {
                return ResourceManager.GetString("AccountService_EnrollAutoPay_Payment_auto_pay_already_enrolled", resourceCulture);
            }
        }
        
        public static string AccountService_InitializeCreatePaymentArrangements_NoAccountsFound {
            get {
                return ResourceManager.GetString("AccountService_InitializeCreatePaymentArrangements_NoAccountsFound", resourceCulture);
            }
        }
        
        public static string AccountService_RemoveAutoPay_Account_auto_pay_already_removed {
            get {
                return ResourceManager.GetString("AccountService_RemoveAutoPay_Account_auto_pay_already_removed", resourceCulture);
            }
        }
        
        public static string AccountService_RemoveAutoPay_Payment_auto_pay_already_removed {
            get {
                return ResourceManager.GetString("AccountService_RemoveAutoPay_Payment_auto_pay_already_removed", resourceCulture);
            }
        }
        
        public static string AccountService_Unable_To_Complete_Request {
            get {
                return ResourceManager.GetString("AccountService_Unable_To_Complete_Request", resourceCulture);
            }
        }
        
        public static string AccountService_UpdateAutoPay_failed {
            get {
                return ResourceManager.GetString("AccountService_UpdateAutoPay_failed", resourceCulture);
            }
        }
        
        public static string AciPaymentIntegration_Delete_PaymentInformation_Failed_To_Delete_Wallet_Item {
            get {
                return ResourceManager.GetString("AciPaymentIntegration_Delete_PaymentInformation_Failed_To_Delete_Wallet_Item", resourceCulture);
            }
        }
        
        public static string AciPaymentIntegration_Failed_To_Parse_PaymentMethod__PaymentMethodType___0_ {
            get {
                return ResourceManager.GetString("AciPaymentIntegration_Failed_To_Parse_PaymentMethod__PaymentMethodType___0_", resourceCulture);
            }
        }
        
        public static string AciPaymentIntegration_GetPaymentInformation_Failed_to_retrieve_payment_information_ {
            get {
                return ResourceManager.GetString("AciPaymentIntegration_GetPaymentInformation_Failed_to_retrieve_payment_information_", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_AnswerAllQuestions {
            get {
                return ResourceManager.GetString("Action_ActionsTab_AnswerAllQuestions", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_Completed {
            get {
                return ResourceManager.GetString("Action_ActionsTab_Completed", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_Error {
            get {
                return ResourceManager.GetString("Action_ActionsTab_Error", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_Favorite_Error {
            get {
                return ResourceManager.GetString("Action_ActionsTab_Favorite_Error", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_Favorite_Success {
            get {
                return ResourceManager.GetString("Action_ActionsTab_Favorite_Success", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_Mark_Complete {
            get {
                return ResourceManager.GetString("Action_ActionsTab_Mark_Complete", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_More_Info {
            get {
                return ResourceManager.GetString("Action_ActionsTab_More_Info", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_One_Time_Action {
            get {
                return ResourceManager.GetString("Action_ActionsTab_One_Time_Action", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_Point {
            get {
                return ResourceManager.GetString("Action_ActionsTab_Point", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_Points {
            get {
                return ResourceManager.GetString("Action_ActionsTab_Points", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_Repeatable_Action {
            get {
                return ResourceManager.GetString("Action_ActionsTab_Repeatable_Action", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_Success {
            get {
                return ResourceManager.GetString("Action_ActionsTab_Success", resourceCulture);
            }
        }
        
        public static string Action_ActionsTab_ViewResponse {
            get {
                return ResourceManager.GetString("Action_ActionsTab_ViewResponse", resourceCulture);
            }
        }
        
        public static string Action_Delete_Failure {
            get {
                return ResourceManager.GetString("Action_Delete_Failure", resourceCulture);
            }
        }
        
        public static string Action_Update_Failure {
            get {
                return ResourceManager.GetString("Action_Update_Failure", resourceCulture);
            }
        }
        
        public static string ActionPageForm_Id {
            get {
                return ResourceManager.GetString("ActionPageForm_Id", resourceCulture);
            }
        }
        
        public static string AddEnergyMarker_marker {
            get {
                return ResourceManager.GetString("AddEnergyMarker_marker", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_AccountBilling_Info {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_AccountBilling_Info", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_AccountEndDate {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_AccountEndDate", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_AccountNumber {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_AccountNumber", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_AccountNumberDisplay {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_AccountNumberDisplay", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_AccountServiceLocation_Info {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_AccountServiceLocation_Info", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_AccountServiceLocationDateRange {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_AccountServiceLocationDateRange", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_AccountServiceLocationId {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_AccountServiceLocationId", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_AccountStartDate {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_AccountStartDate", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_BalanceDue {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_BalanceDue", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_BalancePastDue {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_BalancePastDue", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_BillCycleId {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_BillCycleId", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_BillingAddress {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_BillingAddress", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_CisStatusCode {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_CisStatusCode", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_ClassCode {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_ClassCode", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_Commercial {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_Commercial", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_ConfigConnectionDate {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_ConfigConnectionDate", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_ConnectionDate {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_ConnectionDate", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_Consumer_Name {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_Consumer_Name", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_ConsumerId {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_ConsumerId", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_ConsumerName {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_ConsumerName", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_CreatedDate {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_CreatedDate", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_DepositAmount {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_DepositAmount", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_Description {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_Description", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_DisconnectionDate {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_DisconnectionDate", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_District {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_District", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_EarliestUsage {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_EarliestUsage", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_HomePhone {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_HomePhone", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_LastUpdated {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_LastUpdated", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_Latitude {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_Latitude", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_Longtitude {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_Longtitude", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_MeterConfigButton {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_MeterConfigButton", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_MeterConfigInfo_LastUpdated {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_MeterConfigInfo_LastUpdated", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_MeterConfigInfo_Multiplier {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_MeterConfigInfo_Multiplier", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_MeterConfigInfo_RateCode {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_MeterConfigInfo_RateCode", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_MeterConfigInfo_StartDate {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_MeterConfigInfo_StartDate", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_MeterConfigInfoHeader {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_MeterConfigInfoHeader", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_MeterId {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_MeterId", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_MeterInfo {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_MeterInfo", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_MeterInformation {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_MeterInformation", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_MeterNumber {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_MeterNumber", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_MeterUsageInfoHeader {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_MeterUsageInfoHeader", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_MostRecentUsage {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_MostRecentUsage", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_no_results {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_no_results", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_Notices {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_Notices", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_PaymentPlanMessage {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_PaymentPlanMessage", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_PaymentRestriction {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_PaymentRestriction", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_PaymentRestrictions {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_PaymentRestrictions", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_Phone_1 {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_Phone_1", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_Phone_2 {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_Phone_2", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_Phone_3 {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_Phone_3", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_Phone_4 {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_Phone_4", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_Phone_5 {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_Phone_5", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_RegistrationCode {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_RegistrationCode", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_SecondaryAccountNumber {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_SecondaryAccountNumber", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_ServiceAddress {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_ServiceAddress", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_ServiceLocation_LastUpdated {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_ServiceLocation_LastUpdated", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_ServiceLocationGroup {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_ServiceLocationGroup", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_ServiceLocationNumber {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_ServiceLocationNumber", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_ServiceType {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_ServiceType", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_TotalReads {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_TotalReads", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_UsageDirection {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_UsageDirection", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetails_UsageInterval {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetails_UsageInterval", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetailsUser_CreatedDate {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetailsUser_CreatedDate", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetailsUser_EmailAddress {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetailsUser_EmailAddress", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetailsUser_Lastlogin {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetailsUser_Lastlogin", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetailsUser_PasswordExpired {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetailsUser_PasswordExpired", resourceCulture);
            }
        }
        
        public static string Admin__AccountLookupDetailsUser_UserId {
            get {
                return ResourceManager.GetString("Admin__AccountLookupDetailsUser_UserId", resourceCulture);
            }
        }
        
        public static string Admin__AddEdit_EnergyMarkerType_Header {
            get {
                return ResourceManager.GetString("Admin__AddEdit_EnergyMarkerType_Header", resourceCulture);
            }
        }
        
        public static string Admin__AddEditEmailModal_Add {
            get {
                return ResourceManager.GetString("Admin__AddEditEmailModal_Add", resourceCulture);
            }
        }
        
        public static string Admin__AddEditEmailModal_Bcc_List {
            get {
                return ResourceManager.GetString("Admin__AddEditEmailModal_Bcc_List", resourceCulture);
            }
        }
        
        public static string Admin__AddEditEmailModal_Bcc_List_Aria_Label {
            get {
                return ResourceManager.GetString("Admin__AddEditEmailModal_Bcc_List_Aria_Label", resourceCulture);
            }
        }
        
        public static string Admin__AddEditEmailModal_Bcc_SMS_List {
            get {
                return ResourceManager.GetString("Admin__AddEditEmailModal_Bcc_SMS_List", resourceCulture);
            }
        }
        
        public static string Admin__AddEditEmailModal_Bcc_SMS_List_Aria_Label {
            get {
                return ResourceManager.GetString("Admin__AddEditEmailModal_Bcc_SMS_List_Aria_Label", resourceCulture);
            }
        }
        
        public static string Admin__AddEditEmailModal_Edit {
            get {
                return ResourceManager.GetString("Admin__AddEditEmailModal_Edit", resourceCulture);
            }
        }
    }
}

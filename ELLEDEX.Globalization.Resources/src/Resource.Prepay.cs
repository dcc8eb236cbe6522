namespace ELLEDEX.Globalization.Resources {
    public partial class Resource {

        public static string Outage_NoOutageHistoryRecords {
            get {
                return ResourceManager.GetString("Outage_NoOutageHistoryRecords", resourceCulture);
            }
        }

        public static string OutageCenter_CurrentOutageText {
            get {
                return ResourceManager.GetString("OutageCenter_CurrentOutageText", resourceCulture);
            }
        }

        public static string OutageCenter_NoOutageText {
            get {
                return ResourceManager.GetString("OutageCenter_NoOutageText", resourceCulture);
            }
        }

        public static string OutageCenter_OutageDetails {
            get {
                return ResourceManager.GetString("OutageCenter_OutageDetails", resourceCulture);
            }
        }

        public static string OutageCenter_OutageHistoryLink {
            get {
                return ResourceManager.GetString("OutageCenter_OutageHistoryLink", resourceCulture);
            }
        }

        public static string OutageCenter_OutageMap {
            get {
                return ResourceManager.GetString("OutageCenter_OutageMap", resourceCulture);
            }
        }

        public static string OutageCenter_OutageMapLink {
            get {
                return ResourceManager.GetString("OutageCenter_OutageMapLink", resourceCulture);
            }
        }

        public static string OutageCenter_OutageStartDate {
            get {
                return ResourceManager.GetString("OutageCenter_OutageStartDate", resourceCulture);
            }
        }

        public static string OutageCenter_ReportedOutageText {
            get {
                return ResourceManager.GetString("OutageCenter_ReportedOutageText", resourceCulture);
            }
        }

        public static string OutageCenter_ReportOutageLink {
            get {
                return ResourceManager.GetString("OutageCenter_ReportOutageLink", resourceCulture);
            }
        }

        public static string OutageCenter_Title {
            get {
                return ResourceManager.GetString("OutageCenter_Title", resourceCulture);
            }
        }

        public static string OutageCenter_We_Believe_There_Is_An_Outage_At_Your_Location {
            get {
                return ResourceManager.GetString("OutageCenter_We_Believe_There_Is_An_Outage_At_Your_Location", resourceCulture);
            }
        }

        public static string OutageConfig_ConfirmOutageHtml1 {
            get {
                return ResourceManager.GetString("OutageConfig_ConfirmOutageHtml1", resourceCulture);
            }
        }

        public static string OutageConfig_ConfirmOutageHtml2 {
            get {
                return ResourceManager.GetString("OutageConfig_ConfirmOutageHtml2", resourceCulture);
            }
        }

        public static string OutageConfig_ConfirmOutageHtml3 {
            get {
                return ResourceManager.GetString("OutageConfig_ConfirmOutageHtml3", resourceCulture);
            }
        }

        public static string OutageConfig_ContactPhoneToDisplayOnError {
            get {
                return ResourceManager.GetString("OutageConfig_ContactPhoneToDisplayOnError", resourceCulture);
            }
        }

        public static string OutageConfig_OutageIssueDropDownSubHtml {
            get {
                return ResourceManager.GetString("OutageConfig_OutageIssueDropDownSubHtml", resourceCulture);
            }
        }

        public static string OutageConfig_PhoneNumberLabelForServiceLocationQuery {
            get {
                return ResourceManager.GetString("OutageConfig_PhoneNumberLabelForServiceLocationQuery", resourceCulture);
            }
        }

        public static string OutageController_Index_Outage_type_does_not_exist {
            get {
                return ResourceManager.GetString("OutageController_Index_Outage_type_does_not_exist", resourceCulture);
            }
        }

        public static string OutageController_StandardOutageProcessing_ContactFirstName_required {
            get {
                return ResourceManager.GetString("OutageController_StandardOutageProcessing_ContactFirstName_required", resourceCulture);
            }
        }

        public static string OutageController_StandardOutageProcessing_Could_not_find_location {
            get {
                return ResourceManager.GetString("OutageController_StandardOutageProcessing_Could_not_find_location", resourceCulture);
            }
        }

        public static string OutageController_StandardOutageProcessing_Phone_required {
            get {
                return ResourceManager.GetString("OutageController_StandardOutageProcessing_Phone_required", resourceCulture);
            }
        }

        public static string OutageController_SubmitStandardOutageProcessing_Outage_service_failure {
            get {
                return ResourceManager.GetString("OutageController_SubmitStandardOutageProcessing_Outage_service_failure", resourceCulture);
            }
        }

        public static string OutageService_StandardOutageProcessing_Not_Enabled {
            get {
                return ResourceManager.GetString("OutageService_StandardOutageProcessing_Not_Enabled", resourceCulture);
            }
        }

        public static string OwnerAgentPage__OfAgreements_Header {
            get {
                return ResourceManager.GetString("OwnerAgentPage_#OfAgreements_Header", resourceCulture);
            }
        }

        public static string OwnerAgentPage_Address_Header {
            get {
                return ResourceManager.GetString("OwnerAgentPage_Address_Header", resourceCulture);
            }
        }

        public static string OwnerAgentPage_EndDate_Header {
            get {
                return ResourceManager.GetString("OwnerAgentPage_EndDate_Header", resourceCulture);
            }
        }

        public static string OwnerAgentPage_Header_Title {
            get {
                return ResourceManager.GetString("OwnerAgentPage_Header_Title", resourceCulture);
            }
        }

        public static string OwnerAgentPage_PropertyAddress_Header {
            get {
                return ResourceManager.GetString("OwnerAgentPage_PropertyAddress_Header", resourceCulture);
            }
        }

        public static string OwnerAgentPage_Responsibility_Header {
            get {
                return ResourceManager.GetString("OwnerAgentPage_Responsibility_Header", resourceCulture);
            }
        }

        public static string OwnerAgentPage_Responsibility_Owner {
            get {
                return ResourceManager.GetString("OwnerAgentPage_Responsibility_Owner", resourceCulture);
            }
        }

        public static string OwnerAgentPage_Responsibility_Tenant {
            get {
                return ResourceManager.GetString("OwnerAgentPage_Responsibility_Tenant", resourceCulture);
            }
        }

        public static string OwnerAgentPage_Services_Header {
            get {
                return ResourceManager.GetString("OwnerAgentPage_Services_Header", resourceCulture);
            }
        }

        public static string OwnerAgentPage_StartDate_Header {
            get {
                return ResourceManager.GetString("OwnerAgentPage_StartDate_Header", resourceCulture);
            }
        }

        public static string OwnerAgentPage_Updated_Header {
            get {
                return ResourceManager.GetString("OwnerAgentPage_Updated_Header", resourceCulture);
            }
        }

        public static string PacePaymentIntegration_Credit_card_or_bank_account_number_required__CreditCardNumber___0___BankAccountNumber___1_ {
            get {
                return ResourceManager.GetString("PacePaymentIntegration_Credit_card_or_bank_account_number_required__CreditCardNumber___0___" +
                        "BankAccountNumber___1_", resourceCulture);
            }
        }

        public static string PacePaymentIntegration_GetPaymentInformation_Failed_to_retrieve_payment_information_ {
            get {
                return ResourceManager.GetString("PacePaymentIntegration_GetPaymentInformation_Failed_to_retrieve_payment_information_", resourceCulture);
            }
        }

        public static string PacePaymentIntegration_SavePaymentInformation_Failed_to_parse_PaymentMethod__PaymentMethodType___0_ {
            get {
                return ResourceManager.GetString("PacePaymentIntegration_SavePaymentInformation_Failed_to_parse_PaymentMethod__PaymentMethodType___" +
                        "0_", resourceCulture);
            }
        }

        public static string PacePaymentIntegration_SavePaymentInformation_Failed_to_save_credit_card_ {
            get {
                return ResourceManager.GetString("PacePaymentIntegration_SavePaymentInformation_Failed_to_save_credit_card_", resourceCulture);
            }
        }

        public static string Password_Complexity_Override_Error {
            get {
                return ResourceManager.GetString("Password_Complexity_Override_Error", resourceCulture);
            }
        }

        public static string Payment_Receipt_AutopayButton_Label {
            get {
                return ResourceManager.GetString("Payment_Receipt_AutopayButton_Label", resourceCulture);
            }
        }

        public static string Payment_Receipt_AutopayButton_Text {
            get {
                return ResourceManager.GetString("Payment_Receipt_AutopayButton_Text", resourceCulture);
            }
        }

        public static string PaymentArrangements_Arrangement {
            get {
                return ResourceManager.GetString("PaymentArrangements_Arrangement", resourceCulture);
            }
        }

        public static string PaymentArrangements_Arrangement_Duration {
            get {
                return ResourceManager.GetString("PaymentArrangements_Arrangement_Duration", resourceCulture);
            }
        }

        public static string PaymentArrangements_Arrangement_Success {
            get {
                return ResourceManager.GetString("PaymentArrangements_Arrangement_Success", resourceCulture);
            }
        }

        public static string PaymentArrangements_Arrangement_Success_Summary {
            get {
                return ResourceManager.GetString("PaymentArrangements_Arrangement_Success_Summary", resourceCulture);
            }
        }

        public static string PaymentArrangements_Bill_Summary {
            get {
                return ResourceManager.GetString("PaymentArrangements_Bill_Summary", resourceCulture);
            }
        }

        public static string PaymentArrangements_Current_Bill_Due_Date {
            get {
                return ResourceManager.GetString("PaymentArrangements_Current_Bill_Due_Date", resourceCulture);
            }
        }

        public static string PaymentArrangements_Description {
            get {
                return ResourceManager.GetString("PaymentArrangements_Description", resourceCulture);
            }
        }

        public static string PaymentArrangements_Due_on {
            get {
                return ResourceManager.GetString("PaymentArrangements_Due_on", resourceCulture);
            }
        }

        public static string PaymentArrangements_Extension {
            get {
                return ResourceManager.GetString("PaymentArrangements_Extension", resourceCulture);
            }
        }

        public static string PaymentArrangements_Extension_Date {
            get {
                return ResourceManager.GetString("PaymentArrangements_Extension_Date", resourceCulture);
            }
        }

        public static string PaymentArrangements_Extension_Success {
            get {
                return ResourceManager.GetString("PaymentArrangements_Extension_Success", resourceCulture);
            }
        }

        public static string PaymentArrangements_Extension_Success_Message {
            get {
                return ResourceManager.GetString("PaymentArrangements_Extension_Success_Message", resourceCulture);
            }
        }

        public static string PaymentArrangements_Initial_Payment_Amount {
            get {
                return ResourceManager.GetString("PaymentArrangements_Initial_Payment_Amount", resourceCulture);
            }
        }

        public static string PaymentArrangements_Initial_Payment_Date {
            get {
                return ResourceManager.GetString("PaymentArrangements_Initial_Payment_Date", resourceCulture);
            }
        }

        public static string PaymentArrangements_IntegrationError {
            get {
                return ResourceManager.GetString("PaymentArrangements_IntegrationError", resourceCulture);
            }
        }

        public static string PaymentArrangements_is_due_today_click_below_to_pay_now {
            get {
                return ResourceManager.GetString("PaymentArrangements_is_due_today_click_below_to_pay_now", resourceCulture);
            }
        }

        public static string PaymentArrangements_on_the_X_day_of_the_month {
            get {
                return ResourceManager.GetString("PaymentArrangements_on_the_X_day_of_the_month", resourceCulture);
            }
        }

        public static string PaymentArrangements_Pay_Now {
            get {
                return ResourceManager.GetString("PaymentArrangements_Pay_Now", resourceCulture);
            }
        }

        public static string PaymentArrangements_Payment_Arrangement_Type {
            get {
                return ResourceManager.GetString("PaymentArrangements_Payment_Arrangement_Type", resourceCulture);
            }
        }

        public static string PaymentArrangements_Percent_Of_Total_Amount_Due {
            get {
                return ResourceManager.GetString("PaymentArrangements_Percent_Of_Total_Amount_Due", resourceCulture);
            }
        }

        public static string PaymentArrangements_Percent_Of_Total_Amount_Past_Due {
            get {
                return ResourceManager.GetString("PaymentArrangements_Percent_Of_Total_Amount_Past_Due", resourceCulture);
            }
        }

        public static string PaymentArrangements_Please_confirm {
            get {
                return ResourceManager.GetString("PaymentArrangements_Please_confirm", resourceCulture);
            }
        }

        public static string PaymentArrangements_Please_try_again_later {
            get {
                return ResourceManager.GetString("PaymentArrangements_Please_try_again_later", resourceCulture);
            }
        }

        public static string PaymentArrangements_Recurring_Payment_Date {
            get {
                return ResourceManager.GetString("PaymentArrangements_Recurring_Payment_Date", resourceCulture);
            }
        }

        public static string PaymentArrangements_Remaining_Balance {
            get {
                return ResourceManager.GetString("PaymentArrangements_Remaining_Balance", resourceCulture);
            }
        }

        public static string PaymentArrangements_Remaining_Balance_month {
            get {
                return ResourceManager.GetString("PaymentArrangements_Remaining_Balance_month", resourceCulture);
            }
        }

        public static string PaymentArrangements_Remaining_Balance_two_weeks {
            get {
                return ResourceManager.GetString("PaymentArrangements_Remaining_Balance_two_weeks", resourceCulture);
            }
        }

        public static string PaymentArrangements_Remaining_Balance_week {
            get {
                return ResourceManager.GetString("PaymentArrangements_Remaining_Balance_week", resourceCulture);
            }
        }

        public static string PaymentArrangements_Total_Amount_Due {
            get {
                return ResourceManager.GetString("PaymentArrangements_Total_Amount_Due", resourceCulture);
            }
        }

        public static string PaymentArrangements_Total_Amount_Past_Due {
            get {
                return ResourceManager.GetString("PaymentArrangements_Total_Amount_Past_Due", resourceCulture);
            }
        }

        public static string PaymentConfirmation_PayNowDisclaimerText {
            get {
                return ResourceManager.GetString("PaymentConfirmation_PayNowDisclaimerText", resourceCulture);
            }
        }

        public static string PaymentConfirmation_ScheduledPaymentDisclaimerText {
            get {
                return ResourceManager.GetString("PaymentConfirmation_ScheduledPaymentDisclaimerText", resourceCulture);
            }
        }

        public static string PaymentDateAttribute_IsValid_Payment_Date_is_required_ {
            get {
                return ResourceManager.GetString("PaymentDateAttribute_IsValid_Payment_Date_is_required_", resourceCulture);
            }
        }

        public static string PaymentIntegration_Credit_card_or_bank_account_number_required__CreditCardNumber___0___BankAccountNumber___1_ {
            get {
                return ResourceManager.GetString("PaymentIntegration_Credit_card_or_bank_account_number_required__CreditCardNumber___0___Bank" +
                        "AccountNumber___1_", resourceCulture);
            }
        }

        public static string PaymentIntegration_Failed_to_process_payment {
            get {
                return ResourceManager.GetString("PaymentIntegration_Failed_to_process_payment", resourceCulture);
            }
        }

        public static string PaymentIntegration_GetPaymentInformation_Failed_to_retrieve_payment_information_ {
            get {
                return ResourceManager.GetString("PaymentIntegration_GetPaymentInformation_Failed_to_retrieve_payment_information_", resourceCulture);
            }
        }

        public static string PaymentIntegration_SavePaymentInformation_Failed_to_parse_PaymentMethod__PaymentMethodType___0_ {
            get {
                return ResourceManager.GetString("PaymentIntegration_SavePaymentInformation_Failed_to_parse_PaymentMethod__PaymentMethodType___0" +
                        "_", resourceCulture);
            }
        }

        public static string PaymentIntegration_SavePaymentInformation_Failed_to_save_credit_card_ {
            get {
                return ResourceManager.GetString("PaymentIntegration_SavePaymentInformation_Failed_to_save_credit_card_", resourceCulture);
            }
        }

        public static string PaymentMinimumAttribute_IsValid_You_must_make_a__0__payment_of_more_than__1__ {
            get {
                return ResourceManager.GetString("PaymentMinimumAttribute_IsValid_You_must_make_a__0__payment_of_more_than__1__", resourceCulture);
            }
        }

        public static string PaymentMinimumAttribute_Must_make_a_minimum {
            get {
                return ResourceManager.GetString("PaymentMinimumAttribute_Must_make_a_minimum", resourceCulture);
            }
        }

        public static string PaymentProcessingTypes_Amazon_Pay {
            get {
                return ResourceManager.GetString("PaymentProcessingTypes_Amazon_Pay", resourceCulture);
            }
        }

        public static string PaymentProcessingTypes_Paypal_Account {
            get {
                return ResourceManager.GetString("PaymentProcessingTypes_Paypal_Account", resourceCulture);
            }
        }

        public static string PaymentProcessingTypes_Paypal_Credit {
            get {
                return ResourceManager.GetString("PaymentProcessingTypes_Paypal_Credit", resourceCulture);
            }
        }

        public static string PaymentProcessingTypes_Venmo {
            get {
                return ResourceManager.GetString("PaymentProcessingTypes_Venmo", resourceCulture);
            }
        }

        public static string PaymentReceipt_PaymentDate {
            get {
                return ResourceManager.GetString("PaymentReceipt_PaymentDate", resourceCulture);
            }
        }

        public static string PaymentReceipt_PaymentMethod {
            get {
                return ResourceManager.GetString("PaymentReceipt_PaymentMethod", resourceCulture);
            }
        }

        public static string PaymentReceipt_PaymentTime {
            get {
                return ResourceManager.GetString("PaymentReceipt_PaymentTime", resourceCulture);
            }
        }

        public static string PaymentService_CancelAutopay {
            get {
                return ResourceManager.GetString("PaymentService_CancelAutopay", resourceCulture);
            }
        }

        public static string PaymentService_EditWalletItem_Unavailable {
            get {
                return ResourceManager.GetString("PaymentService_EditWalletItem_Unavailable", resourceCulture);
            }
        }

        public static string PaymentService_EnrollInAutopay {
            get {
                return ResourceManager.GetString("PaymentService_EnrollInAutopay", resourceCulture);
            }
        }

        public static string PaymentService_EnrollInEbill {
            get {
                return ResourceManager.GetString("PaymentService_EnrollInEbill", resourceCulture);
            }
        }

        public static string PaymentService_EnrollInPaper {
            get {
                return ResourceManager.GetString("PaymentService_EnrollInPaper", resourceCulture);
            }
        }

        public static string PaymentService_Invalid_expiration_date {
            get {
                return ResourceManager.GetString("PaymentService_Invalid_expiration_date", resourceCulture);
            }
        }

        public static string PaymentService_Invalid_Routing_Number {
            get {
                return ResourceManager.GetString("PaymentService_Invalid_Routing_Number", resourceCulture);
            }
        }

        public static string PaymentService_IsValidPaymentInfo_Wallet_Item_Nickname_Required {
            get {
                return ResourceManager.GetString("PaymentService_IsValidPaymentInfo_Wallet_Item_Nickname_Required", resourceCulture);
            }
        }

        public static string PaymentService_No_registered_user {
            get {
                return ResourceManager.GetString("PaymentService_No_registered_user", resourceCulture);
            }
        }

        public static string PaymentService_Post_Duplicate_payment_method_display_name {
            get {
                return ResourceManager.GetString("PaymentService_Post_Duplicate_payment_method_display_name", resourceCulture);
            }
        }

        public static string PaymentService_SaveWalletItem_Unable_to_add {
            get {
                return ResourceManager.GetString("PaymentService_SaveWalletItem_Unable_to_add", resourceCulture);
            }
        }

        public static string Paymentus_Payment_Post_TimeOut {
            get {
                return ResourceManager.GetString("Paymentus_Payment_Post_TimeOut", resourceCulture);
            }
        }

        public static string Paymentus_Payment_Process_Saved_Payment_Service_Fee_Error {
            get {
                return ResourceManager.GetString("Paymentus_Payment_Process_Saved_Payment_Service_Fee_Error", resourceCulture);
            }
        }

        public static string PaymentusSSO_IFrame_No_Account {
            get {
                return ResourceManager.GetString("PaymentusSSO_IFrame_No_Account", resourceCulture);
            }
        }

        public static string PaymentusSSO_IFrame_No_User {
            get {
                return ResourceManager.GetString("PaymentusSSO_IFrame_No_User", resourceCulture);
            }
        }

        public static string Prepay__CostAdjustmentScheduleTable {
            get {
                return ResourceManager.GetString("Prepay__CostAdjustmentScheduleTable", resourceCulture);
            }
        }

        public static string Prepay__CostAdjustmentScheduleValueEditRow_Value {
            get {
                return ResourceManager.GetString("Prepay__CostAdjustmentScheduleValueEditRow_Value", resourceCulture);
            }
        }

        public static string Prepay_CostAdjustmentSchedule {
            get {
                return ResourceManager.GetString("Prepay_CostAdjustmentSchedule", resourceCulture);
            }
        }

        public static string Prepay_CostAdjustmentScheduleValues_For {
            get {
                return ResourceManager.GetString("Prepay_CostAdjustmentScheduleValues_For", resourceCulture);
            }
        }

        public static string Prepay_CostAdjustmentScheduleValues_Title {
            get {
                return ResourceManager.GetString("Prepay_CostAdjustmentScheduleValues_Title", resourceCulture);
            }
        }

        public static string Prepay_DeficientUsers_Are_you_sure {
            get {
                return ResourceManager.GetString("Prepay_DeficientUsers_Are_you_sure", resourceCulture);
            }
        }

        public static string Prepay_DeficientUsers_Last_Payment {
            get {
                return ResourceManager.GetString("Prepay_DeficientUsers_Last_Payment", resourceCulture);
            }
        }

        public static string Prepay_DeficientUsers_No_deficient_users {
            get {
                return ResourceManager.GetString("Prepay_DeficientUsers_No_deficient_users", resourceCulture);
            }
        }

        public static string Prepay_DeficientUsers_Not_Activated {
            get {
                return ResourceManager.GetString("Prepay_DeficientUsers_Not_Activated", resourceCulture);
            }
        }

        public static string Prepay_DeficientUsers_Times_Disconnected {
            get {
                return ResourceManager.GetString("Prepay_DeficientUsers_Times_Disconnected", resourceCulture);
            }
        }

        public static string Prepay_DeficientUsers_Title {
            get {
                return ResourceManager.GetString("Prepay_DeficientUsers_Title", resourceCulture);
            }
        }

        public static string Prepay_ManualAdjustment_Account_successfully_adjusted {
            get {
                return ResourceManager.GetString("Prepay_ManualAdjustment_Account_successfully_adjusted", resourceCulture);
            }
        }

        public static string Prepay_ManualAdjustment_Adjust_Account {
            get {
                return ResourceManager.GetString("Prepay_ManualAdjustment_Adjust_Account", resourceCulture);
            }
        }

        public static string Prepay_ManualAdjustment_Adjust_Balance {
            get {
                return ResourceManager.GetString("Prepay_ManualAdjustment_Adjust_Balance", resourceCulture);
            }
        }

        public static string Prepay_ManualAdjustment_Adjust_Debt {
            get {
                return ResourceManager.GetString("Prepay_ManualAdjustment_Adjust_Debt", resourceCulture);
            }
        }

        public static string Prepay_ManualAdjustment_No_users {
            get {
                return ResourceManager.GetString("Prepay_ManualAdjustment_No_users", resourceCulture);
            }
        }

        public static string Prepay_ManualAdjustment_Title {
            get {
                return ResourceManager.GetString("Prepay_ManualAdjustment_Title", resourceCulture);
            }
        }

        public static string Prepay_ManualAdjustment_To_Balance {
            get {
                return ResourceManager.GetString("Prepay_ManualAdjustment_To_Balance", resourceCulture);
            }
        }

        public static string Prepay_ManualAdjustment_To_Debt {
            get {
                return ResourceManager.GetString("Prepay_ManualAdjustment_To_Debt", resourceCulture);
            }
        }

        public static string Prepay_ManualAdjustment_Users_to_Adjust {
            get {
                return ResourceManager.GetString("Prepay_ManualAdjustment_Users_to_Adjust", resourceCulture);
            }
        }

        public static string Prepay_No_Results {
            get {
                return ResourceManager.GetString("Prepay_No_Results", resourceCulture);
            }
        }

        public static string Prepay_Pay_As_You_Go {
            get {
                return ResourceManager.GetString("Prepay_Pay_As_You_Go", resourceCulture);
            }
        }

        public static string Prepay_PayAsYouGoBreakUp_Heading {
            get {
                return ResourceManager.GetString("Prepay_PayAsYouGoBreakUp_Heading", resourceCulture);
            }
        }

        public static string Prepay_PayAsYouGoBreakUp_Occured_Date {
            get {
                return ResourceManager.GetString("Prepay_PayAsYouGoBreakUp_Occured_Date", resourceCulture);
            }
        }

        public static string Prepay_PayAsYouGoBreakUp_Posted_Date {
            get {
                return ResourceManager.GetString("Prepay_PayAsYouGoBreakUp_Posted_Date", resourceCulture);
            }
        }

        public static string Prepay_Reconcilation_Reconcile {
            get {
                return ResourceManager.GetString("Prepay_Reconcilation_Reconcile", resourceCulture);
            }
        }

        public static string Prepay_Reconcilation_To_Balance {
            get {
                return ResourceManager.GetString("Prepay_Reconcilation_To_Balance", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_All_accounts {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_All_accounts", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_Balance {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_Balance", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_Balance_Diff {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_Balance_Diff", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_Check_All {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_Check_All", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_CIS_Balance {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_CIS_Balance", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_Debt {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_Debt", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_Net_Balance {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_Net_Balance", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_Reconcile_ARIA_label {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_Reconcile_ARIA_label", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_Reconcile_Checked_Users {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_Reconcile_Checked_Users", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_Title {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_Title", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_To_Balance_ARIA_label {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_To_Balance_ARIA_label", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_To_Debt {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_To_Debt", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_To_Debt_ARIA_label {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_To_Debt_ARIA_label", resourceCulture);
            }
        }

        public static string Prepay_Reconciliation_Uncheck_All {
            get {
                return ResourceManager.GetString("Prepay_Reconciliation_Uncheck_All", resourceCulture);
            }
        }

        public static string Prepay_Reconcliation_Bill_Date {
            get {
                return ResourceManager.GetString("Prepay_Reconcliation_Bill_Date", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentSchedule_Description_required {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentSchedule_Description_required", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentSchedule_Name_required {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentSchedule_Name_required", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentSchedule_Unable_to_add {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentSchedule_Unable_to_add", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentScheduleValue_Date_range_overlap {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentScheduleValue_Date_range_overlap", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentScheduleValue_Dates_must_be_future {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentScheduleValue_Dates_must_be_future", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentScheduleValue_End_cannot_overlap {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentScheduleValue_End_cannot_overlap", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentScheduleValue_End_must_be_after_start {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentScheduleValue_End_must_be_after_start", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentScheduleValue_Invalid_end_date {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentScheduleValue_Invalid_end_date", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentScheduleValue_Invalid_start_date {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentScheduleValue_Invalid_start_date", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentScheduleValue_Repeated_time_span {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentScheduleValue_Repeated_time_span", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentScheduleValue_Start_cannot_overlap {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentScheduleValue_Start_cannot_overlap", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentScheduleValue_Unable_to_add {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentScheduleValue_Unable_to_add", resourceCulture);
            }
        }

        public static string PrepayController_AddCostAdjustmentScheduleValue_Value_already_exists {
            get {
                return ResourceManager.GetString("PrepayController_AddCostAdjustmentScheduleValue_Value_already_exists", resourceCulture);
            }
        }

        public static string PrepayController_AdjustAccount_Invalid_balance_or_debt_format {
            get {
                return ResourceManager.GetString("PrepayController_AdjustAccount_Invalid_balance_or_debt_format", resourceCulture);
            }
        }

        public static string PrepayController_Already_exists {
            get {
                return ResourceManager.GetString("PrepayController_Already_exists", resourceCulture);
            }
        }

        public static string PrepayController_ReconcileCheckedUsers_Could_not_reconcile {
            get {
                return ResourceManager.GetString("PrepayController_ReconcileCheckedUsers_Could_not_reconcile", resourceCulture);
            }
        }

        public static string PrepayController_ReconcileCheckedUsers_Could_not_reconcile_balance {
            get {
                return ResourceManager.GetString("PrepayController_ReconcileCheckedUsers_Could_not_reconcile_balance", resourceCulture);
            }
        }
    }
}

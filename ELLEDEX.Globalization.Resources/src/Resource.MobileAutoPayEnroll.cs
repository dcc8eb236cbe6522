namespace ELLEDEX.Globalization.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource {
        
        public static string Mobile_AlertsPageViewModel_UsageDetails {
            get {
                return ResourceManager.GetString("Mobile_AlertsPageViewModel_UsageDetails", resourceCulture);
            }
        }
        
        public static string Mobile_AlertsPageViewModel_WaterLeak {
            get {
                return ResourceManager.GetString("Mobile_AlertsPageViewModel_WaterLeak", resourceCulture);
            }
        }
        
        public static string Mobile_AlertsPageViewModel_WaterLeakDetails {
            get {
                return ResourceManager.GetString("Mobile_AlertsPageViewModel_WaterLeakDetails", resourceCulture);
            }
        }
        
        public static string Mobile_AppStoreAppAvailable_PromptMessage {
            get {
                return ResourceManager.GetString("Mobile_AppStoreAppAvailable_PromptMessage", resourceCulture);
            }
        }
        
        public static string Mobile_AppStoreAppAvailable_PromptTitle {
            get {
                return ResourceManager.GetString("Mobile_AppStoreAppAvailable_PromptTitle", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_CancelAutoPay {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_CancelAutoPay", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_ChooseAction {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_ChooseAction", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_ConfirmEnrollment {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_ConfirmEnrollment", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_DaysBeforeBillDueDate {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_DaysBeforeBillDueDate", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_DayWithColon {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_DayWithColon", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_Done {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_Done", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_EnrollAutoPay {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_EnrollAutoPay", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_NoChangesDisplay_Text1 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_NoChangesDisplay_Text1", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_NoChangesDisplay_Text2 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_NoChangesDisplay_Text2", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_NoChangesDisplay_Text3 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_NoChangesDisplay_Text3", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_NoChangesDisplay_Text4 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_NoChangesDisplay_Text4", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_NoChangesDisplay_Text5 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_NoChangesDisplay_Text5", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_NoChangesNeeded {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_NoChangesNeeded", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_Pay {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_Pay", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_PayBillAmount {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_PayBillAmount", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_PayFixedAmount {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_PayFixedAmount", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_PayFrom {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_PayFrom", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_PaymentAmount_1 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_PaymentAmount_1", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_PaymentAmount_2 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_PaymentAmount_2", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_PaymentDate {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_PaymentDate", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_PaymentTiming {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_PaymentTiming", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_PlaceholderFixedAmount {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_PlaceholderFixedAmount", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_RequestsToEnrollSummary_Text1 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_RequestsToEnrollSummary_Text1", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_RequestsToEnrollSummary_Text2 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_RequestsToEnrollSummary_Text2", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_RequestsToEnrollSummary_Text3 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_RequestsToEnrollSummary_Text3", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_RequestsToUnEnrollSummary_Text1 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_RequestsToUnEnrollSummary_Text1", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_RequestsToUnEnrollSummary_Text2 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_RequestsToUnEnrollSummary_Text2", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_RequestsToUnEnrollSummary_Text3 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_RequestsToUnEnrollSummary_Text3", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_RequestsToUpdateSummary_Text1 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_RequestsToUpdateSummary_Text1", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_RequestsToUpdateSummary_Text2 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_RequestsToUpdateSummary_Text2", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_RequestsToUpdateSummary_Text3 {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_RequestsToUpdateSummary_Text3", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_SelectAccounts {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_SelectAccounts", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_TapHereToReadTermsAndConditions {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_TapHereToReadTermsAndConditions", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_TitleText {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_TitleText", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_UpdateAutoPay {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_UpdateAutoPay", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollPage_YouAreAboutTo {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollPage_YouAreAboutTo", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_AccountConfigErrorMessageDisplay {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_AccountConfigErrorMessageDisplay", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_AccountNumberDisplay_NoChange {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_AccountNumberDisplay_NoChange", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_AccountNumberDisplay_Success {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_AccountNumberDisplay_Success", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_AccountNumberDisplay_UnrecognizedStatus {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_AccountNumberDisplay_UnrecognizedStatus", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_AccountNumberTemplate {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_AccountNumberTemplate", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_AllAccountsEnrolled {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_AllAccountsEnrolled", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_BillAmount {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_BillAmount", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_BillDueDate {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_BillDueDate", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ConfirmTimingAmountDisplay_NoChanges {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ConfirmTimingAmountDisplay_NoChanges", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ConfirmTimingScheduleDisplay_NoChanges {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ConfirmTimingScheduleDisplay_NoChanges", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_DaysBeforeDueDateTemplate {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_DaysBeforeDueDateTemplate", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_Enrolled {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_Enrolled", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_EnrollmentStateCancel {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_EnrollmentStateCancel", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_EnrollmentStateEnroll {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_EnrollmentStateEnroll", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_EnrollmentStateNoChange {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_EnrollmentStateNoChange", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_EnrollmentStateUnspecified {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_EnrollmentStateUnspecified", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_EnrollmentStateUpdate {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_EnrollmentStateUpdate", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ErrorModalFirstLine {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ErrorModalFirstLine", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ErrorModalHeader {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ErrorModalHeader", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ErrorModalIssueLimit {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ErrorModalIssueLimit", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_FinishDisplay_CancellationsComplete {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_FinishDisplay_CancellationsComplete", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_FinishDisplay_Enrolled {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_FinishDisplay_Enrolled", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_FinishDisplay_EnrollmentsComplete {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_FinishDisplay_EnrollmentsComplete", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_FinishDisplay_ErrorsOccurred {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_FinishDisplay_ErrorsOccurred", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_FinishDisplay_NumberItemsProcessed {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_FinishDisplay_NumberItemsProcessed", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_FinishDisplay_Removed {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_FinishDisplay_Removed", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_FinishDisplay_Unrecognized {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_FinishDisplay_Unrecognized", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_FinishDisplay_Updated {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_FinishDisplay_Updated", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_FinishDisplay_UpdatesComplete {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_FinishDisplay_UpdatesComplete", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_FixedAmountTemplate {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_FixedAmountTemplate", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_NoAccountPaymentInfoRecords {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_NoAccountPaymentInfoRecords", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_NoAccountsEnrolled {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_NoAccountsEnrolled", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_NotEnrolled {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_NotEnrolled", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_NotRecognized {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_NotRecognized", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_NotRecognizedPleaseTryAgain {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_NotRecognizedPleaseTryAgain", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_OnTheBillDueDate {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_OnTheBillDueDate", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_OnXDayOfMonth {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_OnXDayOfMonth", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_PaymentConfigErrorMessageDisplay {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_PaymentConfigErrorMessageDisplay", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_NewBank {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_NewBank", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_NewBank_WithoutNickname {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_NewBank_WithoutNickname", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_NewCredit {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_NewCredit", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_NewCredit_WithoutNickname {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_NewCredit_WithoutNickname", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_SavedBank {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_SavedBank", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_SavedBank_WithoutNickname {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_SavedBank_WithoutNickname", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_SavedCredit {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_SavedCredit", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_SavedCredit_WithoutNickname {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_PaymentMethodDisplayTemplate_SavedCredit_WithoutNickname", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_SubmitError_MustSelectAtLeastOneAccount {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_SubmitError_MustSelectAtLeastOneAccount", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_SubmitFailed {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_SubmitFailed", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_TheDayOfMonthTemplate {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_TheDayOfMonthTemplate", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayFrequencyIsNotSupported {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayFrequencyIsNotSupported", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayFrequencyIsNotSupportedWhenUsingBankMethod {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayFrequencyIsNotSupportedWhenUsingBank" +
                        "Method", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayFrequencyIsNotSupportedWhenUsingCreditMethod {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayFrequencyIsNotSupportedWhenUsingCred" +
                        "itMethod", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayTypeIsNotSupported {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayTypeIsNotSupported", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayTypeIsNotSupportedWhenUsingBankMethod {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayTypeIsNotSupportedWhenUsingBankMeth" +
                        "od", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayTypeIsNotSupportedWhenUsingCreditMethod {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ValidationError_AutoPayTypeIsNotSupportedWhenUsingCreditMet" +
                        "hod", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ValidationError_MustEnrollOrUnEnroll {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ValidationError_MustEnrollOrUnEnroll", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ValidationError_MustEnterFixedAmount {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ValidationError_MustEnterFixedAmount", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ValidationError_MustSelectAccounts {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ValidationError_MustSelectAccounts", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_ValidationError_MustSelectDayOfMonth {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_ValidationError_MustSelectDayOfMonth", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_WizardStep_AccountInstructions {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_WizardStep_AccountInstructions", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_WizardStep_Source {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_WizardStep_Source", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_WizardStep_Timing {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_WizardStep_Timing", resourceCulture);
            }
        }
        
        public static string Mobile_AutoPayEnrollViewModel_XDaysBeforeBillDueDate {
            get {
                return ResourceManager.GetString("Mobile_AutoPayEnrollViewModel_XDaysBeforeBillDueDate", resourceCulture);
            }
        }
        
        public static string Mobile_BillAlertDetailsPage_For {
            get {
                return ResourceManager.GetString("Mobile_BillAlertDetailsPage_For", resourceCulture);
            }
        }
        
        public static string Mobile_BillAlertDetailsPage_NotifyMeWhenMyBill {
            get {
                return ResourceManager.GetString("Mobile_BillAlertDetailsPage_NotifyMeWhenMyBill", resourceCulture);
            }
        }
        
        public static string Mobile_BillAlertDetailsPage_TitleText {
            get {
                return ResourceManager.GetString("Mobile_BillAlertDetailsPage_TitleText", resourceCulture);
            }
        }
        
        public static string Mobile_BillCellView_ViewBill {
            get {
                return ResourceManager.GetString("Mobile_BillCellView_ViewBill", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPage_AutoPay {
            get {
                return ResourceManager.GetString("Mobile_BillingPage_AutoPay", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPage_BillDelivery {
            get {
                return ResourceManager.GetString("Mobile_BillingPage_BillDelivery", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPage_PaymentArrangements {
            get {
                return ResourceManager.GetString("Mobile_BillingPage_PaymentArrangements", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPage_Wallet {
            get {
                return ResourceManager.GetString("Mobile_BillingPage_Wallet", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPageTitle {
            get {
                return ResourceManager.GetString("Mobile_BillingPageTitle", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPageViewModel_BillingPageLoadProblem {
            get {
                return ResourceManager.GetString("Mobile_BillingPageViewModel_BillingPageLoadProblem", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPageViewModel_BillingPageLoadProblemDetails {
            get {
                return ResourceManager.GetString("Mobile_BillingPageViewModel_BillingPageLoadProblemDetails", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPageViewModel_NoTransactionsToDisplay {
            get {
                return ResourceManager.GetString("Mobile_BillingPageViewModel_NoTransactionsToDisplay", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_Account {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_Account", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_Amount {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_Amount", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_AuthCode {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_AuthCode", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_ConfirmationWarning {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_ConfirmationWarning", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_DateReceived {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_DateReceived", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_Done {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_Done", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_Error {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_Error", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_Fee {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_Fee", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_ItemTotal {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_ItemTotal", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_LastPayment {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_LastPayment", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_NetPaymentsTotal {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_NetPaymentsTotal", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_PaymentRequestSubmitted {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_PaymentRequestSubmitted", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_Scheduled {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_Scheduled", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_TermsConditions_Long_Text1 {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_TermsConditions_Long_Text1", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_TermsConditions_Long_Text2 {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_TermsConditions_Long_Text2", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_TermsConditions_Short {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_TermsConditions_Short", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPage_TitleText {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPage_TitleText", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPageViewModel_AccountNumberFailed {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPageViewModel_AccountNumberFailed", resourceCulture);
            }
        }
        
        public static string Mobile_BillingPaymentPageViewModel_AccountPaymentDateInvalid {
            get {
                return ResourceManager.GetString("Mobile_BillingPaymentPageViewModel_AccountPaymentDateInvalid", resourceCulture);
            }
        }
    }
}

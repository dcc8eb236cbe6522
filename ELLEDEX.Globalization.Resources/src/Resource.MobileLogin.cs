namespace ELLEDEX.Globalization.Resources {
    public partial class Resource {
        
        public static string Mobile_LastMonthsBilledUsageWidget_DisplayTitle {
            get {
                return ResourceManager.GetString("Mobile_LastMonthsBilledUsageWidget_DisplayTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LastMonthsDemandWidget_ComparedToText {
            get {
                return ResourceManager.GetString("Mobile_LastMonthsDemandWidget_ComparedToText", resourceCulture);
            }
        }
        
        public static string Mobile_LastMonthsDemandWidget_DisplayTitle {
            get {
                return ResourceManager.GetString("Mobile_LastMonthsDemandWidget_DisplayTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LastMonthsDemandWidget_DisplayValuesDescription {
            get {
                return ResourceManager.GetString("Mobile_LastMonthsDemandWidget_DisplayValuesDescription", resourceCulture);
            }
        }
        
        public static string Mobile_LastMonthsDemandWidget_Month {
            get {
                return ResourceManager.GetString("Mobile_LastMonthsDemandWidget_Month", resourceCulture);
            }
        }
        
        public static string Mobile_LastMonthsUsageWidget_ComparedToText {
            get {
                return ResourceManager.GetString("Mobile_LastMonthsUsageWidget_ComparedToText", resourceCulture);
            }
        }
        
        public static string Mobile_LastMonthsUsageWidget_DisplayTitle {
            get {
                return ResourceManager.GetString("Mobile_LastMonthsUsageWidget_DisplayTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LastMonthsUsageWidget_DisplayValuesDescription {
            get {
                return ResourceManager.GetString("Mobile_LastMonthsUsageWidget_DisplayValuesDescription", resourceCulture);
            }
        }
        
        public static string Mobile_LastMonthsUsageWidget_Month {
            get {
                return ResourceManager.GetString("Mobile_LastMonthsUsageWidget_Month", resourceCulture);
            }
        }
        
        public static string Mobile_LastWeeksDemandWidget_ComparedToText {
            get {
                return ResourceManager.GetString("Mobile_LastWeeksDemandWidget_ComparedToText", resourceCulture);
            }
        }
        
        public static string Mobile_LastWeeksDemandWidget_DisplayTitle {
            get {
                return ResourceManager.GetString("Mobile_LastWeeksDemandWidget_DisplayTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LastWeeksDemandWidget_DisplayValuesDescription {
            get {
                return ResourceManager.GetString("Mobile_LastWeeksDemandWidget_DisplayValuesDescription", resourceCulture);
            }
        }
        
        public static string Mobile_LastWeeksDemandWidget_Week {
            get {
                return ResourceManager.GetString("Mobile_LastWeeksDemandWidget_Week", resourceCulture);
            }
        }
        
        public static string Mobile_LastWeeksUsageWidget_ComparedToText {
            get {
                return ResourceManager.GetString("Mobile_LastWeeksUsageWidget_ComparedToText", resourceCulture);
            }
        }
        
        public static string Mobile_LastWeeksUsageWidget_DisplayTitle {
            get {
                return ResourceManager.GetString("Mobile_LastWeeksUsageWidget_DisplayTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LastWeeksUsageWidget_DisplayValuesDescription {
            get {
                return ResourceManager.GetString("Mobile_LastWeeksUsageWidget_DisplayValuesDescription", resourceCulture);
            }
        }
        
        public static string Mobile_LastWeeksUsageWidget_Week {
            get {
                return ResourceManager.GetString("Mobile_LastWeeksUsageWidget_Week", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyDemandWidget_ComparedToText {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyDemandWidget_ComparedToText", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyDemandWidget_Day {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyDemandWidget_Day", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyDemandWidget_DisplayTitle {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyDemandWidget_DisplayTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyDemandWidget_DisplayValuesDescription {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyDemandWidget_DisplayValuesDescription", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyPowerFactorWidget_ComparedToText {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyPowerFactorWidget_ComparedToText", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyPowerFactorWidget_Day {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyPowerFactorWidget_Day", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyPowerFactorWidget_DisplayTitle {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyPowerFactorWidget_DisplayTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyPowerFactorWidget_DisplayValuesDescription {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyPowerFactorWidget_DisplayValuesDescription", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyReactiveDemandWidget_ComparedToText {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyReactiveDemandWidget_ComparedToText", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyReactiveDemandWidget_Day {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyReactiveDemandWidget_Day", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyReactiveDemandWidget_DisplayTitle {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyReactiveDemandWidget_DisplayTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyReactiveDemandWidget_DisplayValuesDescription {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyReactiveDemandWidget_DisplayValuesDescription", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyUsageWidget_ComparedToText {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyUsageWidget_ComparedToText", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyUsageWidget_Day {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyUsageWidget_Day", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyUsageWidget_DisplayTitle {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyUsageWidget_DisplayTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LatestDailyUsageWidget_DisplayValuesDescription {
            get {
                return ResourceManager.GetString("Mobile_LatestDailyUsageWidget_DisplayValuesDescription", resourceCulture);
            }
        }
        
        public static string Mobile_LaunchWebPage_DisplayText {
            get {
                return ResourceManager.GetString("Mobile_LaunchWebPage_DisplayText", resourceCulture);
            }
        }
        
        public static string Mobile_LaunchWebPage_LaunchMobileSite {
            get {
                return ResourceManager.GetString("Mobile_LaunchWebPage_LaunchMobileSite", resourceCulture);
            }
        }
        
        public static string Mobile_LeftNavOpenBrowser {
            get {
                return ResourceManager.GetString("Mobile_LeftNavOpenBrowser", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPage_AccountNumber {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPage_AccountNumber", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPage_AddAccount {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPage_AddAccount", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPage_AdditionalAccounts {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPage_AdditionalAccounts", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPage_ConnectAdditionalAccounts_Text1 {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPage_ConnectAdditionalAccounts_Text1", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPage_ConnectAdditionalAccounts_Text2 {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPage_ConnectAdditionalAccounts_Text2", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPage_LinkedAccounts {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPage_LinkedAccounts", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPage_NameOnAccount {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPage_NameOnAccount", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPage_NoExistingLinkedAccounts {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPage_NoExistingLinkedAccounts", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPage_PlaceholderAccountNumber {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPage_PlaceholderAccountNumber", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPage_PlaceholderNameFromBill {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPage_PlaceholderNameFromBill", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPage_TapToRemoveAccountLink {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPage_TapToRemoveAccountLink", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPage_TitleText {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPage_TitleText", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPageViewModel_AccountNumberIsAlreadyLinked {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPageViewModel_AccountNumberIsAlreadyLinked", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPageViewModel_ErrorModalFirstLine {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPageViewModel_ErrorModalFirstLine", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPageViewModel_ErrorModalHeader {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPageViewModel_ErrorModalHeader", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPageViewModel_ErrorModalIssueLimit {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPageViewModel_ErrorModalIssueLimit", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPageViewModel_RemoveAccountLink {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPageViewModel_RemoveAccountLink", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPageViewModel_RemoveAccountLinkAreYouSure {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPageViewModel_RemoveAccountLinkAreYouSure", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPageViewModel_YouMustEnterAnAccountNumber {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPageViewModel_YouMustEnterAnAccountNumber", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPageViewModel_YouMustEnterNameFromBill {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPageViewModel_YouMustEnterNameFromBill", resourceCulture);
            }
        }
        
        public static string Mobile_LinkAccountsPageViewModel_YouMustEnterRegistrationCode {
            get {
                return ResourceManager.GetString("Mobile_LinkAccountsPageViewModel_YouMustEnterRegistrationCode", resourceCulture);
            }
        }
        
        public static string Mobile_LoadingPage_RetryButtonText {
            get {
                return ResourceManager.GetString("Mobile_LoadingPage_RetryButtonText", resourceCulture);
            }
        }
        
        public static string Mobile_LoadingPage_TroubleStartingApp {
            get {
                return ResourceManager.GetString("Mobile_LoadingPage_TroubleStartingApp", resourceCulture);
            }
        }
        
        public static string Mobile_LoginPage_CreateAccount {
            get {
                return ResourceManager.GetString("Mobile_LoginPage_CreateAccount", resourceCulture);
            }
        }
        
        public static string Mobile_LoginPage_ForgotPassword {
            get {
                return ResourceManager.GetString("Mobile_LoginPage_ForgotPassword", resourceCulture);
            }
        }
        
        public static string Mobile_LoginPage_Login {
            get {
                return ResourceManager.GetString("Mobile_LoginPage_Login", resourceCulture);
            }
        }
        
        public static string Mobile_LoginPage_OutageMapMenuTitle {
            get {
                return ResourceManager.GetString("Mobile_LoginPage_OutageMapMenuTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LoginPage_PlaceholderPassword {
            get {
                return ResourceManager.GetString("Mobile_LoginPage_PlaceholderPassword", resourceCulture);
            }
        }
        
        public static string Mobile_LoginPage_PlaceholderUsername {
            get {
                return ResourceManager.GetString("Mobile_LoginPage_PlaceholderUsername", resourceCulture);
            }
        }
        
        public static string Mobile_LoginPage_PlaceholderVerificationCode {
            get {
                return ResourceManager.GetString("Mobile_LoginPage_PlaceholderVerificationCode", resourceCulture);
            }
        }
        
        public static string Mobile_LoginPage_SelectUtility {
            get {
                return ResourceManager.GetString("Mobile_LoginPage_SelectUtility", resourceCulture);
            }
        }
        
        public static string Mobile_LoginPage_StartServiceMenuTitle {
            get {
                return ResourceManager.GetString("Mobile_LoginPage_StartServiceMenuTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LoginPage_UtilityLogin_ContinueButtonText {
            get {
                return ResourceManager.GetString("Mobile_LoginPage_UtilityLogin_ContinueButtonText", resourceCulture);
            }
        }
        
        public static string Mobile_LoginPage_UtilityLogin_SwitchUserLabelText {
            get {
                return ResourceManager.GetString("Mobile_LoginPage_UtilityLogin_SwitchUserLabelText", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_BiometricError {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_BiometricError", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_InvalidCredentials {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_InvalidCredentials", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_PasswordRequired {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_PasswordRequired", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_SignInAsync_GetIdentityProviderFailed_NotAvailable {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_SignInAsync_GetIdentityProviderFailed_NotAvailable", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_SignInAsync_TaskCanceled {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_SignInAsync_TaskCanceled", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_UsernameRequired {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_UsernameRequired", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_UtilityLogin_EmailAddressMismatch_PromptMessage {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_UtilityLogin_EmailAddressMismatch_PromptMessage", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_UtilityLogin_EmailAddressMismatch_PromptTitle {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_UtilityLogin_EmailAddressMismatch_PromptTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_UtilityLogin_EmailEntryPlaceholderText {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_UtilityLogin_EmailEntryPlaceholderText", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_UtilityLogin_SwitchUserNotSupportedOnAndroid_PromptMessage {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_UtilityLogin_SwitchUserNotSupportedOnAndroid_PromptMessage", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_UtilityLogin_SwitchUserNotSupportedOnAndroid_PromptTitle {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_UtilityLogin_SwitchUserNotSupportedOnAndroid_PromptTitle", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_UtilityLoginEmailAddressRequired {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_UtilityLoginEmailAddressRequired", resourceCulture);
            }
        }
        
        public static string Mobile_LoginViewModel_VerificationCodeRequired {
            get {
                return ResourceManager.GetString("Mobile_LoginViewModel_VerificationCodeRequired", resourceCulture);
            }
        }
        
        public static string Mobile_ManageBioMetricsViewModel_BiometricError {
            get {
                return ResourceManager.GetString("Mobile_ManageBioMetricsViewModel_BiometricError", resourceCulture);
            }
        }
        
        public static string Mobile_ManageBioMetricsViewModel_Settings {
            get {
                return ResourceManager.GetString("Mobile_ManageBioMetricsViewModel_Settings", resourceCulture);
            }
        }
        
        public static string Mobile_ManageBioMetricsViewModel_ValidationSuccess {
            get {
                return ResourceManager.GetString("Mobile_ManageBioMetricsViewModel_ValidationSuccess", resourceCulture);
            }
        }
        
        public static string Mobile_MasterPageDetail_Alerts {
            get {
                return ResourceManager.GetString("Mobile_MasterPageDetail_Alerts", resourceCulture);
            }
        }
        
        public static string Mobile_MasterPageDetail_Billing {
            get {
                return ResourceManager.GetString("Mobile_MasterPageDetail_Billing", resourceCulture);
            }
        }
        
        public static string Mobile_MasterPageDetail_Explore {
            get {
                return ResourceManager.GetString("Mobile_MasterPageDetail_Explore", resourceCulture);
            }
        }
        
        public static string Mobile_MasterPageDetail_Outage {
            get {
                return ResourceManager.GetString("Mobile_MasterPageDetail_Outage", resourceCulture);
            }
        }
        
        public static string Mobile_MasterPageDetail_SaveToGive {
            get {
                return ResourceManager.GetString("Mobile_MasterPageDetail_SaveToGive", resourceCulture);
            }
        }
        
        public static string Mobile_MasterPageDetail_Usage {
            get {
                return ResourceManager.GetString("Mobile_MasterPageDetail_Usage", resourceCulture);
            }
        }
        
        public static string Mobile_MasterPageDetail_Website {
            get {
                return ResourceManager.GetString("Mobile_MasterPageDetail_Website", resourceCulture);
            }
        }
        
        public static string Mobile_MasterPageViewModel_ContactUrlMustBeSet {
            get {
                return ResourceManager.GetString("Mobile_MasterPageViewModel_ContactUrlMustBeSet", resourceCulture);
            }
        }
        
        public static string Mobile_MasterPageViewModel_ContactUsMenuTitle {
            get {
                return ResourceManager.GetString("Mobile_MasterPageViewModel_ContactUsMenuTitle", resourceCulture);
            }
        }
        
        public static string Mobile_MasterPageViewModel_NavLinkMobileUrlMustBeSet {
            get {
                return ResourceManager.GetString("Mobile_MasterPageViewModel_NavLinkMobileUrlMustBeSet", resourceCulture);
            }
        }
        
        public static string Mobile_MasterPageViewModel_OutageMapMenuTitle {
            get {
                return ResourceManager.GetString("Mobile_MasterPageViewModel_OutageMapMenuTitle", resourceCulture);
            }
        }
        
        public static string Mobile_MasterPageViewModel_Settings {
            get {
                return ResourceManager.GetString("Mobile_MasterPageViewModel_Settings", resourceCulture);
            }
        }
        
        public static string Mobile_MasterSideMenuPage_ActionsMenuTitle {
            get {
                return ResourceManager.GetString("Mobile_MasterSideMenuPage_ActionsMenuTitle", resourceCulture);
            }
        }
        
        public static string Mobile_MasterSideMenuPage_ProgramsMenuTitle {
            get {
                return ResourceManager.GetString("Mobile_MasterSideMenuPage_ProgramsMenuTitle", resourceCulture);
            }
        }
        
        public static string Mobile_MasterSideMenuPage_StartStopTransferMenuTitle {
            get {
                return ResourceManager.GetString("Mobile_MasterSideMenuPage_StartStopTransferMenuTitle", resourceCulture);
            }
        }
        
        public static string Mobile_MasterSideMenuPage_STGMenuTitle {
            get {
                return ResourceManager.GetString("Mobile_MasterSideMenuPage_STGMenuTitle", resourceCulture);
            }
        }
        
        public static string Mobile_MasterSideMenuPage_TitleText {
            get {
                return ResourceManager.GetString("Mobile_MasterSideMenuPage_TitleText", resourceCulture);
            }
        }
        
        public static string Mobile_MasterSideMenuPage_WarningOnSignOut {
            get {
                return ResourceManager.GetString("Mobile_MasterSideMenuPage_WarningOnSignOut", resourceCulture);
            }
        }
        
        public static string Mobile_MaxDemandWidget_ComparedToText {
            get {
                return ResourceManager.GetString("Mobile_MaxDemandWidget_ComparedToText", resourceCulture);
            }
        }
        
        public static string Mobile_MaxDemandWidget_DisplayTitle {
            get {
                return ResourceManager.GetString("Mobile_MaxDemandWidget_DisplayTitle", resourceCulture);
            }
        }
        
        public static string Mobile_MaxDemandWidget_DisplayValuesDescription {
            get {
                return ResourceManager.GetString("Mobile_MaxDemandWidget_DisplayValuesDescription", resourceCulture);
            }
        }
        
        public static string Mobile_MaxDemandWidget_Year {
            get {
                return ResourceManager.GetString("Mobile_MaxDemandWidget_Year", resourceCulture);
            }
        }
        
        public static string Mobile_Models_Billing_TransactionInfo_ConfirmationNumberLabelText {
            get {
                return ResourceManager.GetString("Mobile_Models_Billing_TransactionInfo_ConfirmationNumberLabelText", resourceCulture);
            }
        }
        
        public static string Mobile_NavigationTitleBarVm_SignOutButtonText {
            get {
                return ResourceManager.GetString("Mobile_NavigationTitleBarVm_SignOutButtonText", resourceCulture);
            }
        }
        
        public static string Mobile_NavigationTitleBarVm_UserButtonTapped_Csr_PromptMessage {
            get {
                return ResourceManager.GetString("Mobile_NavigationTitleBarVm_UserButtonTapped_Csr_PromptMessage", resourceCulture);
            }
        }
        
        public static string Mobile_NavigationTitleBarVm_UserButtonTapped_Csr_PromptTitle {
            get {
                return ResourceManager.GetString("Mobile_NavigationTitleBarVm_UserButtonTapped_Csr_PromptTitle", resourceCulture);
            }
        }
        
        public static string Mobile_NavigationTitleBarVm_UserButtonTapped_ImpersonatedConsumerWithoutUser_PromptMessage {
            get {
                return ResourceManager.GetString("Mobile_NavigationTitleBarVm_UserButtonTapped_ImpersonatedConsumerWithoutUser_PromptMessage", resourceCulture);
            }
        }
        
        public static string Mobile_NavigationTitleBarVm_UserButtonTapped_ImpersonatedUser_PromptMessage {
            get {
                return ResourceManager.GetString("Mobile_NavigationTitleBarVm_UserButtonTapped_ImpersonatedUser_PromptMessage", resourceCulture);
            }
        }
        
        public static string Mobile_NavigationTitleBarVm_UserButtonTapped_Impersonation_PromptTitle {
            get {
                return ResourceManager.GetString("Mobile_NavigationTitleBarVm_UserButtonTapped_Impersonation_PromptTitle", resourceCulture);
            }
        }
        
        public static string Mobile_NavigationTitleBarVm_UserStatusButtonText_CSR {
            get {
                return ResourceManager.GetString("Mobile_NavigationTitleBarVm_UserStatusButtonText_CSR", resourceCulture);
            }
        }
        
        public static string Mobile_NavigationTitleBarVm_UserStatusButtonText_Impersonating {
            get {
                return ResourceManager.GetString("Mobile_NavigationTitleBarVm_UserStatusButtonText_Impersonating", resourceCulture);
            }
        }
        
        public static string Mobile_OneSignalHelper_ServiceNotAvailable_Message {
            get {
                return ResourceManager.GetString("Mobile_OneSignalHelper_ServiceNotAvailable_Message", resourceCulture);
            }
        }
        
        public static string Mobile_OneSignalHelper_ServiceNotAvailable_Title {
            get {
                return ResourceManager.GetString("Mobile_OneSignalHelper_ServiceNotAvailable_Title", resourceCulture);
            }
        }
        
        public static string Mobile_Outage_ReturnToMap {
            get {
                return ResourceManager.GetString("Mobile_Outage_ReturnToMap", resourceCulture);
            }
        }
        
        public static string Mobile_OutageAlert_DefaultPromptText {
            get {
                return ResourceManager.GetString("Mobile_OutageAlert_DefaultPromptText", resourceCulture);
            }
        }
        
        public static string Mobile_OutageAlert_DefaultPromptTitle {
            get {
                return ResourceManager.GetString("Mobile_OutageAlert_DefaultPromptTitle", resourceCulture);
            }
        }
        
        public static string Mobile_OutageAlert_OutageStartDate {
            get {
                return ResourceManager.GetString("Mobile_OutageAlert_OutageStartDate", resourceCulture);
            }
        }
        
        public static string Mobile_OutageCenterPage_ReportOutageButton {
            get {
                return ResourceManager.GetString("Mobile_OutageCenterPage_ReportOutageButton", resourceCulture);
            }
        }
        
        public static string Mobile_OutageCenterPage_Title {
            get {
                return ResourceManager.GetString("Mobile_OutageCenterPage_Title", resourceCulture);
            }
        }
        
        public static string Mobile_PasswordReset_success_header_1 {
            get {
                return ResourceManager.GetString("Mobile_PasswordReset_success_header_1", resourceCulture);
            }
        }
        
        public static string Mobile_PasswordReset_success_message {
            get {
                return ResourceManager.GetString("Mobile_PasswordReset_success_message", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeAccountSelectPage_AccountNotEligible {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeAccountSelectPage_AccountNotEligible", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeAccountSelectPage_Instructions {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeAccountSelectPage_Instructions", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeAccountSelectPage_VerifyingAccountsAvailable {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeAccountSelectPage_VerifyingAccountsAvailable", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_CreatePaymentArrangementPromptTitle {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_CreatePaymentArrangementPromptTitle", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_ExtensionBillSummary_ForTheAmountOf {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_ExtensionBillSummary_ForTheAmountOf", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_ExtensionBillSummary_YourCurrentBillDueDateIs {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_ExtensionBillSummary_YourCurrentBillDueDateIs", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_ExtensionDateInstructions {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_ExtensionDateInstructions", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_NewBillDueDate {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_NewBillDueDate", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_PaymentArrangementsRecalculate {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_PaymentArrangementsRecalculate", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_SubmitPrompt_Message {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_SubmitPrompt_Message", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_SubmitPrompt_Title {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_SubmitPrompt_Title", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_TapHereToReadTermsAndConditions {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_TapHereToReadTermsAndConditions", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_Validation_DefaultMessage {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_Validation_DefaultMessage", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_Validation_DefaultTitle {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_Validation_DefaultTitle", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_Validation_IsRequired {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_Validation_IsRequired", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_Validation_MustBeBetween {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_Validation_MustBeBetween", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_Validation_MustBeGreaterThanMin {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_Validation_MustBeGreaterThanMin", resourceCulture);
            }
        }
        
        public static string Mobile_PayArrangeOptionsPage_Validation_MustBeLessThanMax {
            get {
                return ResourceManager.GetString("Mobile_PayArrangeOptionsPage_Validation_MustBeLessThanMax", resourceCulture);
            }
        }
    }
}

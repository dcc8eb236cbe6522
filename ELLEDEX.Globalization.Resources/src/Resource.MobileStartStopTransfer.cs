namespace ELLEDEX.Globalization.Resources
{
    public partial class Resource
    {
        public static string Mobile_RequestProvider_ClientUpgradeRequiredPrompt_DeviceStoreDesc_AppleAppStore {
            get {
                return ResourceManager.GetString("Mobile_RequestProvider_ClientUpgradeRequiredPrompt_DeviceStoreDesc_AppleAppSto" +
                        "re", resourceCulture);
            }
        }
        public static string Mobile_RequestProvider_ClientUpgradeRequiredPrompt_DeviceStoreDesc_GooglePlayStore {
            get {
                return ResourceManager.GetString("Mobile_RequestProvider_ClientUpgradeRequiredPrompt_DeviceStoreDesc_GooglePlay" +
                        "Store", resourceCulture);
            }
        }
        public static string Mobile_RequestProvider_ClientUpgradeRequiredPrompt_DeviceStoreDesc_NotRecognized {
            get {
                return ResourceManager.GetString("Mobile_RequestProvider_ClientUpgradeRequiredPrompt_DeviceStoreDesc_NotRecogni" +
                        "zed", resourceCulture);
            }
        }
        public static string Mobile_RequestProvider_ClientUpgradeRequiredPrompt_QuestionToUpgrade {
            get {
                return ResourceManager.GetString("Mobile_RequestProvider_ClientUpgradeRequiredPrompt_QuestionToUpgrade", resourceCulture);
            }
        }
        public static string Mobile_RequestProvider_ClientUpgradeRequiredPrompt_Title {
            get {
                return ResourceManager.GetString("Mobile_RequestProvider_ClientUpgradeRequiredPrompt_Title", resourceCulture);
            }
        }
        public static string Mobile_RequestProvider_ReSignInNeededPrompt_AcceptButtonText {
            get {
                return ResourceManager.GetString("Mobile_RequestProvider_ReSignInNeededPrompt_AcceptButtonText", resourceCulture);
            }
        }
        public static string Mobile_RequestProvider_ReSignInNeededPrompt_MessageText {
            get {
                return ResourceManager.GetString("Mobile_RequestProvider_ReSignInNeededPrompt_MessageText", resourceCulture);
            }
        }
        public static string Mobile_RequestProvider_ReSignInNeededPrompt_TitleText {
            get {
                return ResourceManager.GetString("Mobile_RequestProvider_ReSignInNeededPrompt_TitleText", resourceCulture);
            }
        }
        public static string Mobile_RequiredSafeLanguageAttribute_ValidationMessage {
            get {
                return ResourceManager.GetString("Mobile_RequiredSafeLanguageAttribute_ValidationMessage", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_ConfirmNewPassword_IsEqualToOtherProperty_ValidationMessage {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_ConfirmNewPassword_IsEqualToOtherProperty_Validation" +
                        "Message", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_ConfirmNewPassword_IsNotNullOrEmptyRule_ValidationMessage {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_ConfirmNewPassword_IsNotNullOrEmptyRule_ValidationMe" +
                        "ssage", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_ConfirmNewPassword_Label {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_ConfirmNewPassword_Label", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_ConfirmNewPassword_Placeholder {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_ConfirmNewPassword_Placeholder", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_HeaderText {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_HeaderText", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_NewPassword_IsNotNullOrEmptyRule_ValidationMessage {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_NewPassword_IsNotNullOrEmptyRule_ValidationMessage", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_NewPassword_Label {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_NewPassword_Label", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_NewPassword_MinimumLengthRequired_ValidationMessage {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_NewPassword_MinimumLengthRequired_ValidationMessage" +
                        "", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_NewPassword_Placeholder {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_NewPassword_Placeholder", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_SignOutButton_Text {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_SignOutButton_Text", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_Submit_SuccessMessage {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_Submit_SuccessMessage", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_SubmitButton_Text {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_SubmitButton_Text", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_TemporaryPassword_IsNotNullOrEmptyRule_ValidationMessage {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_TemporaryPassword_IsNotNullOrEmptyRule_ValidationMe" +
                        "ssage", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_TemporaryPassword_Label {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_TemporaryPassword_Label", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_TemporaryPassword_Placeholder {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_TemporaryPassword_Placeholder", resourceCulture);
            }
        }
        public static string Mobile_ResetPasswordPage_Title {
            get {
                return ResourceManager.GetString("Mobile_ResetPasswordPage_Title", resourceCulture);
            }
        }
        public static string Mobile_ResourceHelper_ResourceNotFound {
            get {
                return ResourceManager.GetString("Mobile_ResourceHelper_ResourceNotFound", resourceCulture);
            }
        }
        public static string Mobile_SearchPage_SearchButton_Text {
            get {
                return ResourceManager.GetString("Mobile_SearchPage_SearchButton_Text", resourceCulture);
            }
        }
        public static string Mobile_SearchPage_SearchEntry_PlaceholderText {
            get {
                return ResourceManager.GetString("Mobile_SearchPage_SearchEntry_PlaceholderText", resourceCulture);
            }
        }
        public static string Mobile_SearchPage_SearchItem_ImpersonateButtonText {
            get {
                return ResourceManager.GetString("Mobile_SearchPage_SearchItem_ImpersonateButtonText", resourceCulture);
            }
        }
        public static string Mobile_SearchPage_Title {
            get {
                return ResourceManager.GetString("Mobile_SearchPage_Title", resourceCulture);
            }
        }
        public static string Mobile_SearchPageViewModel_NoSearchPrivilege {
            get {
                return ResourceManager.GetString("Mobile_SearchPageViewModel_NoSearchPrivilege", resourceCulture);
            }
        }
        public static string Mobile_SearchPageViewModel_SearchResultDisplayFormat {
            get {
                return ResourceManager.GetString("Mobile_SearchPageViewModel_SearchResultDisplayFormat", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_BillingAddress_MailingAddressHeaderPrefix {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_BillingAddress_MailingAddressHeaderPrefix", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_BillingAddress_MailingAddressHeaderSuffix {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_BillingAddress_MailingAddressHeaderSuffix", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MAddressDateConfirmPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MAddressDateConfirmPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MBillingAddressPage_PreviousOrCurrentHomeAddress {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MBillingAddressPage_PreviousOrCurrentHomeAddress", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MBillingAddressPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MBillingAddressPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MCustomerInfoPage_AdditionalIdType {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MCustomerInfoPage_AdditionalIdType", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MCustomerInfoPage_ConfirmEmailAddressIsRequired {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MCustomerInfoPage_ConfirmEmailAddressIsRequired", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MCustomerInfoPage_ConfirmPasswordIsRequired {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MCustomerInfoPage_ConfirmPasswordIsRequired", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MCustomerInfoPage_ConfirmPasswordMustMatch {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MCustomerInfoPage_ConfirmPasswordMustMatch", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MCustomerInfoPage_Employer {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MCustomerInfoPage_Employer", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MCustomerInfoPage_PasswordIsRequired {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MCustomerInfoPage_PasswordIsRequired", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MCustomerInfoPage_PhoneNumber {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MCustomerInfoPage_PhoneNumber", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MCustomerInfoPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MCustomerInfoPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MFinalPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MFinalPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MMainPage_DocumentsRemovedPrompt {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MMainPage_DocumentsRemovedPrompt", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MServiceDatePageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MServiceDatePageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MServiceInfoPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MServiceInfoPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MServiceInfoSearchPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MServiceInfoSearchPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MServiceOptionPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MServiceOptionPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MSummaryPage_NameOfPersonPickingUpMeter {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MSummaryPage_NameOfPersonPickingUpMeter", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MSummaryPage_PersonPickingUpMeter {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MSummaryPage_PersonPickingUpMeter", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MSummaryPage_PortableMeterInformation {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MSummaryPage_PortableMeterInformation", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_C2MSummaryPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_C2MSummaryPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_IntegrationNotSupportedOnMobileYet {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_IntegrationNotSupportedOnMobileYet", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_MobileAppNotConfigured_Title {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_MobileAppNotConfigured_Title", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_MobileAppNotConfiguredYetForServiceStep {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_MobileAppNotConfiguredYetForServiceStep", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_AttachDocuments {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_AttachDocuments", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_Comments {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_Comments", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_CustomerInformation {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_CustomerInformation", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_CustomerName {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_CustomerName", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_EmailAddress {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_EmailAddress", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_MailingAddress {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_MailingAddress", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_MeterAccessInformation {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_MeterAccessInformation", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_Mobile {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_Mobile", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_OwnershipStatus {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_OwnershipStatus", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_PaperlessBilling {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_PaperlessBilling", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_PleaseSelectDocuments {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_PleaseSelectDocuments", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_PrimaryPhone {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_PrimaryPhone", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_RequestSummary_ServicesStarting {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_RequestSummary_ServicesStarting", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_Retry {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_Retry", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_SelectAConnectionDate {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_SelectAConnectionDate", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_SelectADisconnectionDate {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_SelectADisconnectionDate", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_GalvoNiaBillingAddressPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_GalvoNiaBillingAddressPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_GalvoNiaCustomerInfoPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_GalvoNiaCustomerInfoPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_GalvoNiaFinalPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_GalvoNiaFinalPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_GalvoNiaRequestSummaryPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_GalvoNiaRequestSummaryPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_GalvoNiaServiceDatePageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_GalvoNiaServiceDatePageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_GalvoNiaServiceInfoPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_GalvoNiaServiceInfoPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_GalvoNiaServiceInfoSearchPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_GalvoNiaServiceInfoSearchPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_GalvoNiaServiceOptionPageViewModel_PageTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_GalvoNiaServiceOptionPageViewModel_PageTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_StartService {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_StartService", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_StopService {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_StopService", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_StopServiceForwardingAddress {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_StopServiceForwardingAddress", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_TransferService {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_TransferService", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_Validation_DefaultMessage {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_Validation_DefaultMessage", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_Validation_DefaultTitle {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_Validation_DefaultTitle", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_Validation_FileAttachmentsRequired {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_Validation_FileAttachmentsRequired", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_YouAreAboutToCancelYourProgressAreYouSure {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_YouAreAboutToCancelYourProgressAreYouSure", resourceCulture);
            }
        }
        public static string Mobile_StartStopTransfer_YouAreAboutToResetYourProgressAreYouSure {
            get {
                return ResourceManager.GetString("Mobile_StartStopTransfer_YouAreAboutToResetYourProgressAreYouSure", resourceCulture);
            }
        }
        public static string Mobile_TransactionsPage_Amount {
            get {
                return ResourceManager.GetString("Mobile_TransactionsPage_Amount", resourceCulture);
            }
        }
        public static string Mobile_TransactionsPage_Date {
            get {
                return ResourceManager.GetString("Mobile_TransactionsPage_Date", resourceCulture);
            }
        }
        public static string Mobile_TransactionsPage_Description {
            get {
                return ResourceManager.GetString("Mobile_TransactionsPage_Description", resourceCulture);
            }
        }
        public static string Mobile_TransactionsPage_PaymentDetailsTitle {
            get {
                return ResourceManager.GetString("Mobile_TransactionsPage_PaymentDetailsTitle", resourceCulture);
            }
        }
        public static string Mobile_TransactionsPage_PaymentInfo {
            get {
                return ResourceManager.GetString("Mobile_TransactionsPage_PaymentInfo", resourceCulture);
            }
        }
        public static string Mobile_TransactionsPage_Status {
            get {
                return ResourceManager.GetString("Mobile_TransactionsPage_Status", resourceCulture);
            }
        }
        public static string Mobile_TransactionsPage_TitleText {
            get {
                return ResourceManager.GetString("Mobile_TransactionsPage_TitleText", resourceCulture);
            }
        }
        public static string Mobile_TransactionsPage_ViewBill {
            get {
                return ResourceManager.GetString("Mobile_TransactionsPage_ViewBill", resourceCulture);
            }
        }
        public static string Mobile_TransactionsPage_ViewDetails {
            get {
                return ResourceManager.GetString("Mobile_TransactionsPage_ViewDetails", resourceCulture);
            }
        }
        public static string Mobile_TransactionsViewModel_AreYouSure {
            get {
                return ResourceManager.GetString("Mobile_TransactionsViewModel_AreYouSure", resourceCulture);
            }
        }
        public static string Mobile_TransactionsViewModel_CancelPayment {
            get {
                return ResourceManager.GetString("Mobile_TransactionsViewModel_CancelPayment", resourceCulture);
            }
        }
        public static string Mobile_TransactionsViewModel_NoKeep {
            get {
                return ResourceManager.GetString("Mobile_TransactionsViewModel_NoKeep", resourceCulture);
            }
        }
        public static string Mobile_TransactionsViewModel_NoTransactionsToDisplay {
            get {
                return ResourceManager.GetString("Mobile_TransactionsViewModel_NoTransactionsToDisplay", resourceCulture);
            }
        }
        public static string Mobile_TransactionsViewModel_TransactionsPageLoadProblem {
            get {
                return ResourceManager.GetString("Mobile_TransactionsViewModel_TransactionsPageLoadProblem", resourceCulture);
            }
        }
        public static string Mobile_TransactionsViewModel_TransactionsPageLoadProblemDetails {
            get {
                return ResourceManager.GetString("Mobile_TransactionsViewModel_TransactionsPageLoadProblemDetails", resourceCulture);
            }
        }
        public static string Mobile_TransactionsViewModel_YesDelete {
            get {
                return ResourceManager.GetString("Mobile_TransactionsViewModel_YesDelete", resourceCulture);
            }
        }
        public static string Mobile_UsageAlertDetailsPage_Averages {
            get {
                return ResourceManager.GetString("Mobile_UsageAlertDetailsPage_Averages", resourceCulture);
            }
        }
        public static string Mobile_UsageAlertDetailsPage_AveragesInformation {
            get {
                return ResourceManager.GetString("Mobile_UsageAlertDetailsPage_AveragesInformation", resourceCulture);
            }
        }
        public static string Mobile_UsageAlertDetailsPage_Information {
            get {
                return ResourceManager.GetString("Mobile_UsageAlertDetailsPage_Information", resourceCulture);
            }
        }
        public static string Mobile_UsageAlertDetailsPage_NotifyMeWhenMy {
            get {
                return ResourceManager.GetString("Mobile_UsageAlertDetailsPage_NotifyMeWhenMy", resourceCulture);
            }
        }
        public static string Mobile_UsageAlertDetailsPage_OnAllMeters {
            get {
                return ResourceManager.GetString("Mobile_UsageAlertDetailsPage_OnAllMeters", resourceCulture);
            }
        }
        public static string Mobile_UsageAlertDetailsPage_TitleText {
            get {
                return ResourceManager.GetString("Mobile_UsageAlertDetailsPage_TitleText", resourceCulture);
            }
        }
        public static string Mobile_UsageChipsViewModel_IsAbove {
            get {
                return ResourceManager.GetString("Mobile_UsageChipsViewModel_IsAbove", resourceCulture);
            }
        }
        public static string Mobile_UsageChipsViewModel_IsBelow {
            get {
                return ResourceManager.GetString("Mobile_UsageChipsViewModel_IsBelow", resourceCulture);
            }
        }
        public static string Mobile_UsageChipsViewModel_OnAllMeters {
            get {
                return ResourceManager.GetString("Mobile_UsageChipsViewModel_OnAllMeters", resourceCulture);
            }
        }
        public static string Mobile_UsageChipsViewModel_OnMeterDescription {
            get {
                return ResourceManager.GetString("Mobile_UsageChipsViewModel_OnMeterDescription", resourceCulture);
            }
        }
        public static string Mobile_UsageChipsViewModel_PerDay {
            get {
                return ResourceManager.GetString("Mobile_UsageChipsViewModel_PerDay", resourceCulture);
            }
        }
        public static string Mobile_UsageChipsViewModel_PerMonth {
            get {
                return ResourceManager.GetString("Mobile_UsageChipsViewModel_PerMonth", resourceCulture);
            }
        }
        public static string Mobile_UsageChipsViewModel_PerWeek {
            get {
                return ResourceManager.GetString("Mobile_UsageChipsViewModel_PerWeek", resourceCulture);
            }
        }
        public static string Mobile_UsagePage_TitleText {
            get {
                return ResourceManager.GetString("Mobile_UsagePage_TitleText", resourceCulture);
            }
        }
        public static string Mobile_UsagePage_WeatherOptions_HeaderTitle {
            get {
                return ResourceManager.GetString("Mobile_UsagePage_WeatherOptions_HeaderTitle", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_UsageDataNotAvailable {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_UsageDataNotAvailable", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_UsagePageIntervalBilling {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_UsagePageIntervalBilling", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_UsagePageIntervalDay {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_UsagePageIntervalDay", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_UsagePageIntervalMonth {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_UsagePageIntervalMonth", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_UsagePageIntervalWeek {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_UsagePageIntervalWeek", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_UsagePageIntervalYear {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_UsagePageIntervalYear", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_UsagePageLoadProblem {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_UsagePageLoadProblem", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_UsagePageLoadProblemDetails {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_UsagePageLoadProblemDetails", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_WeatherMeasure_AverageTemp {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_WeatherMeasure_AverageTemp", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_WeatherMeasure_AverageTemperature {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_WeatherMeasure_AverageTemperature", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_WeatherMeasure_HighTemp {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_WeatherMeasure_HighTemp", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_WeatherMeasure_HighTemperature {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_WeatherMeasure_HighTemperature", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_WeatherMeasure_Humidity {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_WeatherMeasure_Humidity", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_WeatherMeasure_HumidityAbbrev {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_WeatherMeasure_HumidityAbbrev", resourceCulture);
            }
        }
        public static string Mobile_UsagePageViewModel_WeatherMeasure_LowTemp {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_WeatherMeasure_LowTemp", resourceCulture);
            }
        }
    }
}

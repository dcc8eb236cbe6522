namespace ELLEDEX.Globalization.Resources {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Resource {
        
        /// <summary>
        ///   Looks up a localized string similar to Low of.
        /// </summary>
        public static string Mobile_UsagePageViewModel_WeatherMeasure_LowTemperature {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_WeatherMeasure_LowTemperature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PRECIP.
        /// </summary>
        public static string Mobile_UsagePageViewModel_WeatherMeasure_PrecipAbbrev {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_WeatherMeasure_PrecipAbbrev", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Precipitation.
        /// </summary>
        public static string Mobile_UsagePageViewModel_WeatherMeasure_Precipitation {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_WeatherMeasure_Precipitation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solar Radiation.
        /// </summary>
        public static string Mobile_UsagePageViewModel_WeatherMeasure_SolarRadiation {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_WeatherMeasure_SolarRadiation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week of.
        /// </summary>
        public static string Mobile_UsagePageViewModel_WeekOf {
            get {
                return ResourceManager.GetString("Mobile_UsagePageViewModel_WeekOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Annual Average.
        /// </summary>
        public static string Mobile_UsageView_AnnualAverage {
            get {
                return ResourceManager.GetString("Mobile_UsageView_AnnualAverage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost per Bill.
        /// </summary>
        public static string Mobile_UsageView_AverageCostPerBill {
            get {
                return ResourceManager.GetString("Mobile_UsageView_AverageCostPerBill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost per Day.
        /// </summary>
        public static string Mobile_UsageView_AverageCostPerDay {
            get {
                return ResourceManager.GetString("Mobile_UsageView_AverageCostPerDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost per Hour.
        /// </summary>
        public static string Mobile_UsageView_AverageCostPerHour {
            get {
                return ResourceManager.GetString("Mobile_UsageView_AverageCostPerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cost per Month.
        /// </summary>
        public static string Mobile_UsageView_AverageCostPerMonth {
            get {
                return ResourceManager.GetString("Mobile_UsageView_AverageCostPerMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Average.
        /// </summary>
        public static string Mobile_UsageView_AveragePrefixWord {
            get {
                return ResourceManager.GetString("Mobile_UsageView_AveragePrefixWord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Averages.
        /// </summary>
        public static string Mobile_UsageView_Averages {
            get {
                return ResourceManager.GetString("Mobile_UsageView_Averages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compared to Previous Interval.
        /// </summary>
        public static string Mobile_UsageView_FromPreviousInterval {
            get {
                return ResourceManager.GetString("Mobile_UsageView_FromPreviousInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compared to Previous Year.
        /// </summary>
        public static string Mobile_UsageView_FromPreviousYear {
            get {
                return ResourceManager.GetString("Mobile_UsageView_FromPreviousYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Highest Peaks.
        /// </summary>
        public static string Mobile_UsageView_HighestPeaks {
            get {
                return ResourceManager.GetString("Mobile_UsageView_HighestPeaks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Per Interval.
        /// </summary>
        public static string Mobile_UsageView_IntervalAverage {
            get {
                return ResourceManager.GetString("Mobile_UsageView_IntervalAverage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bill.
        /// </summary>
        public static string Mobile_UsageView_PerBill {
            get {
                return ResourceManager.GetString("Mobile_UsageView_PerBill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to day.
        /// </summary>
        public static string Mobile_UsageView_PerDay {
            get {
                return ResourceManager.GetString("Mobile_UsageView_PerDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hour.
        /// </summary>
        public static string Mobile_UsageView_PerHour {
            get {
                return ResourceManager.GetString("Mobile_UsageView_PerHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to month.
        /// </summary>
        public static string Mobile_UsageView_PerMonth {
            get {
                return ResourceManager.GetString("Mobile_UsageView_PerMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous Week.
        /// </summary>
        public static string Mobile_UsageView_PreviousWeek {
            get {
                return ResourceManager.GetString("Mobile_UsageView_PreviousWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Week.
        /// </summary>
        public static string Mobile_UsageView_ThisWeek {
            get {
                return ResourceManager.GetString("Mobile_UsageView_ThisWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This Year.
        /// </summary>
        public static string Mobile_UsageView_ThisYear {
            get {
                return ResourceManager.GetString("Mobile_UsageView_ThisYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Today.
        /// </summary>
        public static string Mobile_UsageView_Today {
            get {
                return ResourceManager.GetString("Mobile_UsageView_Today", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yesterday.
        /// </summary>
        public static string Mobile_UsageView_Yesterday {
            get {
                return ResourceManager.GetString("Mobile_UsageView_Yesterday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data.
        /// </summary>
        public static string Mobile_UsageViewDataTemplate_Data {
            get {
                return ResourceManager.GetString("Mobile_UsageViewDataTemplate_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string Mobile_UsageViewDataTemplate_Date {
            get {
                return ResourceManager.GetString("Mobile_UsageViewDataTemplate_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter.
        /// </summary>
        public static string Mobile_UsageViewDataTemplate_Meter {
            get {
                return ResourceManager.GetString("Mobile_UsageViewDataTemplate_Meter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous Four Intervals.
        /// </summary>
        public static string Mobile_UsageViewDataTemplate_PreviousFourInterval {
            get {
                return ResourceManager.GetString("Mobile_UsageViewDataTemplate_PreviousFourInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous Four Years.
        /// </summary>
        public static string Mobile_UsageViewDataTemplate_PreviousFourYears {
            get {
                return ResourceManager.GetString("Mobile_UsageViewDataTemplate_PreviousFourYears", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous Interval.
        /// </summary>
        public static string Mobile_UsageViewDataTemplate_PreviousInterval {
            get {
                return ResourceManager.GetString("Mobile_UsageViewDataTemplate_PreviousInterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Projected.
        /// </summary>
        public static string Mobile_UsageViewDataTemplate_Projected {
            get {
                return ResourceManager.GetString("Mobile_UsageViewDataTemplate_Projected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Projected Total.
        /// </summary>
        public static string Mobile_UsageViewDataTemplate_ProjectedTotal {
            get {
                return ResourceManager.GetString("Mobile_UsageViewDataTemplate_ProjectedTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trends.
        /// </summary>
        public static string Mobile_UsageViewDataTemplate_Trends {
            get {
                return ResourceManager.GetString("Mobile_UsageViewDataTemplate_Trends", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usage.
        /// </summary>
        public static string Mobile_UsageViewDataTemplate_Usage {
            get {
                return ResourceManager.GetString("Mobile_UsageViewDataTemplate_Usage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Address.
        /// </summary>
        public static string Mobile_UserManagementPage_EmailAddress {
            get {
                return ResourceManager.GetString("Mobile_UserManagementPage_EmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Login.
        /// </summary>
        public static string Mobile_UserManagementPage_LastLogin {
            get {
                return ResourceManager.GetString("Mobile_UserManagementPage_LastLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registration Information.
        /// </summary>
        public static string Mobile_UserManagementPage_RegisteredUsers {
            get {
                return ResourceManager.GetString("Mobile_UserManagementPage_RegisteredUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registration Date.
        /// </summary>
        public static string Mobile_UserManagementPage_RegistrationDate {
            get {
                return ResourceManager.GetString("Mobile_UserManagementPage_RegistrationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secondary (Delegated) Users.
        /// </summary>
        public static string Mobile_UserManagementPage_SecondaryUsers {
            get {
                return ResourceManager.GetString("Mobile_UserManagementPage_SecondaryUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registered Users.
        /// </summary>
        public static string Mobile_UserManagementPage_TitleText {
            get {
                return ResourceManager.GetString("Mobile_UserManagementPage_TitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the information or updates that you would like to receive for each utility account. Information for account notifications will be sent regardless of your choice to subscribe to the communication preferences..
        /// </summary>
        public static string Mobile_UserPreferencesPage_HeaderText {
            get {
                return ResourceManager.GetString("Mobile_UserPreferencesPage_HeaderText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have not changed your communication preferences. However, you do have the option to receive information or updates related to the user account(s) and they will be listed on this page.
        /// </summary>
        public static string Mobile_UserPreferencesPage_NotificationChoiceNoItemsMessage {
            get {
                return ResourceManager.GetString("Mobile_UserPreferencesPage_NotificationChoiceNoItemsMessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skip.
        /// </summary>
        public static string Mobile_UserPreferencesPage_SkipButton_Text {
            get {
                return ResourceManager.GetString("Mobile_UserPreferencesPage_SkipButton_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Preferences.
        /// </summary>
        public static string Mobile_UserPreferencesPage_Title {
            get {
                return ResourceManager.GetString("Mobile_UserPreferencesPage_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm New Password.
        /// </summary>
        public static string Mobile_UserProfilePage_PlaceholderConfirmPassword {
            get {
                return ResourceManager.GetString("Mobile_UserProfilePage_PlaceholderConfirmPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Password.
        /// </summary>
        public static string Mobile_UserProfilePage_PlaceholderCurrentPassword {
            get {
                return ResourceManager.GetString("Mobile_UserProfilePage_PlaceholderCurrentPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current Login Email Address.
        /// </summary>
        public static string Mobile_UserProfilePage_PlaceholderEmail {
            get {
                return ResourceManager.GetString("Mobile_UserProfilePage_PlaceholderEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Password.
        /// </summary>
        public static string Mobile_UserProfilePage_PlaceholderNewPassword {
            get {
                return ResourceManager.GetString("Mobile_UserProfilePage_PlaceholderNewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secret Answer.
        /// </summary>
        public static string Mobile_UserProfilePage_PlaceholderUpdateSecretAnswer {
            get {
                return ResourceManager.GetString("Mobile_UserProfilePage_PlaceholderUpdateSecretAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secret Question.
        /// </summary>
        public static string Mobile_UserProfilePage_SecretQuestion {
            get {
                return ResourceManager.GetString("Mobile_UserProfilePage_SecretQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account Information.
        /// </summary>
        public static string Mobile_UserProfilePage_TitleText {
            get {
                return ResourceManager.GetString("Mobile_UserProfilePage_TitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Login Email Address.
        /// </summary>
        public static string Mobile_UserProfilePage_UpdateLoginEmail {
            get {
                return ResourceManager.GetString("Mobile_UserProfilePage_UpdateLoginEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You have at least one communication preference..
        /// </summary>
        public static string Mobile_UserProfilePageViewModel_YouHaveAtLeastOneCommunicationPreference {
            get {
                return ResourceManager.GetString("Mobile_UserProfilePageViewModel_YouHaveAtLeastOneCommunicationPreference", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to *Pull down to refresh.
        /// </summary>
        public static string Mobile_UtilitySelectPage_PullDownToRefresh {
            get {
                return ResourceManager.GetString("Mobile_UtilitySelectPage_PullDownToRefresh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Utility.
        /// </summary>
        public static string Mobile_UtilitySelectPage_SelectUtility {
            get {
                return ResourceManager.GetString("Mobile_UtilitySelectPage_SelectUtility", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There was an error fetching these utilities, please try again. If the problem persists please contact customer service..
        /// </summary>
        public static string Mobile_UtilitySelectViewModel_Error {
            get {
                return ResourceManager.GetString("Mobile_UtilitySelectViewModel_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information messages:.
        /// </summary>
        public static string Mobile_ValidateResult_FirstLine {
            get {
                return ResourceManager.GetString("Mobile_ValidateResult_FirstLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only show the first {0} issues.
        /// </summary>
        public static string Mobile_ValidateResult_IssueLimit {
            get {
                return ResourceManager.GetString("Mobile_ValidateResult_IssueLimit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Information.
        /// </summary>
        public static string Mobile_ViewModelBase_DisplayAlert_TitleDefault {
            get {
                return ResourceManager.GetString("Mobile_ViewModelBase_DisplayAlert_TitleDefault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please populate the express payment method using the form below. Please be aware any bank information entered will be sent directly to your utility..
        /// </summary>
        public static string Mobile_WalletAddEditPage_FillOutPaymentMethod {
            get {
                return ResourceManager.GetString("Mobile_WalletAddEditPage_FillOutPaymentMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submit.
        /// </summary>
        public static string Mobile_WalletAddEditPage_Submit {
            get {
                return ResourceManager.GetString("Mobile_WalletAddEditPage_Submit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Payment Method.
        /// </summary>
        public static string Mobile_WalletAddEditPageViewModel_AddPaymentMethod {
            get {
                return ResourceManager.GetString("Mobile_WalletAddEditPageViewModel_AddPaymentMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Payment Method.
        /// </summary>
        public static string Mobile_WalletAddEditPageViewModel_EditPaymentMethod {
            get {
                return ResourceManager.GetString("Mobile_WalletAddEditPageViewModel_EditPaymentMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Setup Wallet, Payment Info.
        /// </summary>
        public static string Mobile_WalletAddEditPageViewModel_PaymentMethodSetupForWallet {
            get {
                return ResourceManager.GetString("Mobile_WalletAddEditPageViewModel_PaymentMethodSetupForWallet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unspecified.
        /// </summary>
        public static string Mobile_WalletAddEditPageViewModel_Unspecified {
            get {
                return ResourceManager.GetString("Mobile_WalletAddEditPageViewModel_Unspecified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add Payment Method.
        /// </summary>
        public static string Mobile_WalletManagePage_AddPaymentMethod {
            get {
                return ResourceManager.GetString("Mobile_WalletManagePage_AddPaymentMethod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Manage Wallet Items.
        /// </summary>
        public static string Mobile_WalletManagePage_ManageWalletItems {
            get {
                return ResourceManager.GetString("Mobile_WalletManagePage_ManageWalletItems", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment Methods.
        /// </summary>
        public static string Mobile_WalletManagePage_TitleText {
            get {
                return ResourceManager.GetString("Mobile_WalletManagePage_TitleText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ***{0}.
        /// </summary>
        public static string Mobile_WalletManagePageViewModel_BankItemShortDescription {
            get {
                return ResourceManager.GetString("Mobile_WalletManagePageViewModel_BankItemShortDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to bank account.
        /// </summary>
        public static string Mobile_WalletManagePageViewModel_BankShortDescription {
            get {
                return ResourceManager.GetString("Mobile_WalletManagePageViewModel_BankShortDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to **********{0}.
        /// </summary>
        public static string Mobile_WalletManagePageViewModel_CreditItemShortDescription {
            get {
                return ResourceManager.GetString("Mobile_WalletManagePageViewModel_CreditItemShortDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to credit card.
        /// </summary>
        public static string Mobile_WalletManagePageViewModel_CreditShortDescription {
            get {
                return ResourceManager.GetString("Mobile_WalletManagePageViewModel_CreditShortDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Are you sure you want to delete this test wallet item?.
        /// </summary>
        public static string Mobile_WalletManagePageViewModel_WalletItemDeleteConfirm {
            get {
                return ResourceManager.GetString("Mobile_WalletManagePageViewModel_WalletItemDeleteConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select OK to Delete; Cancel to return to the wallet management screen.
        /// </summary>
        public static string Mobile_WalletManagePageViewModel_WalletItemDeleteConfirmDetails {
            get {
                return ResourceManager.GetString("Mobile_WalletManagePageViewModel_WalletItemDeleteConfirmDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm New Password.
        /// </summary>
        public static string Models_AccountInformationPageForm_ConfirmNewPassword {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_ConfirmNewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New passwords are not equal.
        /// </summary>
        public static string Models_AccountInformationPageForm_ConfirmNewPassword_Compare_Error {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_ConfirmNewPassword_Compare_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm your new password.
        /// </summary>
        public static string Models_AccountInformationPageForm_ConfirmNewPassword_Required_Error {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_ConfirmNewPassword_Required_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter your Current Password.
        /// </summary>
        public static string Models_AccountInformationPageForm_CurrentPassword {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_CurrentPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Populate The Enter your current password field.
        /// </summary>
        public static string Models_AccountInformationPageForm_CurrentPassword_Required_Error {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_CurrentPassword_Required_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current password entry must be at least {0} characters and no more than {1} characters.
        /// </summary>
        public static string Models_AccountInformationPageForm_CurrentPassword_StringLength_Error {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_CurrentPassword_StringLength_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter Your Secret Answer.
        /// </summary>
        public static string Models_AccountInformationPageForm_CurrentPassword2 {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_CurrentPassword2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your secret answer is required. Please enter your secret answer.
        /// </summary>
        public static string Models_AccountInformationPageForm_CurrentPassword2_Required_Error {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_CurrentPassword2_Required_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secret Answer entry must be at least {0} characters and no more than {1} characters.
        /// </summary>
        public static string Models_AccountInformationPageForm_CurrentPassword2_StringLength_Error {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_CurrentPassword2_StringLength_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Email Address.
        /// </summary>
        public static string Models_AccountInformationPageForm_NewEmailAddress {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_NewEmailAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please enter a valid email address.
        /// </summary>
        public static string Models_AccountInformationPageForm_NewEmailAddress_Required_Error {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_NewEmailAddress_Required_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New e-mail entry must be at least {0} characters and no more than {1} characters.
        /// </summary>
        public static string Models_AccountInformationPageForm_NewEmailAddress_StringLength_Error {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_NewEmailAddress_StringLength_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Password.
        /// </summary>
        public static string Models_AccountInformationPageForm_NewPassword {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_NewPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password must have {0} or more characters with {1} non-alphanumeric character(s), {2} uppercase letter(s), {3} lowercase letter(s) and {4} number(s)..
        /// </summary>
        public static string Models_AccountInformationPageForm_NewPassword_Error {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_NewPassword_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm New Secret Answer.
        /// </summary>
        public static string Models_AccountInformationPageForm_SecretAnswer {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_SecretAnswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter your new secret question..
        /// </summary>
        public static string Models_AccountInformationPageForm_SecretAnswer_Required_Error {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_SecretAnswer_Required_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secret answer entry must be at least {0} characters and no more than {1} characters.
        /// </summary>
        public static string Models_AccountInformationPageForm_SecretAnswer_StringLength_Error {
            get {
                return ResourceManager.GetString("Models_AccountInformationPageForm_SecretAnswer_StringLength_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Challenge Cause.
        /// </summary>
        public static string Models_ActionChallengeCausePageForm_ActionChallengeId {
            get {
                return ResourceManager.GetString("Models_ActionChallengeCausePageForm_ActionChallengeId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string Models_ActionChallengeCausePageForm_Description {
            get {
                return ResourceManager.GetString("Models_ActionChallengeCausePageForm_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image URL.
        /// </summary>
        public static string Models_ActionChallengeCausePageForm_ImageUrl {
            get {
                return ResourceManager.GetString("Models_ActionChallengeCausePageForm_ImageUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Link Text.
        /// </summary>
        public static string Models_ActionChallengeCausePageForm_LinkText {
            get {
                return ResourceManager.GetString("Models_ActionChallengeCausePageForm_LinkText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string Models_ActionChallengeCausePageForm_Name {
            get {
                return ResourceManager.GetString("Models_ActionChallengeCausePageForm_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        public static string Models_ActionChallengePageForm_Active {
            get {
                return ResourceManager.GetString("Models_ActionChallengePageForm_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End.
        /// </summary>
        public static string Models_ActionChallengePageForm_EndDate {
            get {
                return ResourceManager.GetString("Models_ActionChallengePageForm_EndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leaderboard Eligible.
        /// </summary>
        public static string Models_ActionChallengePageForm_LeaderboardEligible {
            get {
                return ResourceManager.GetString("Models_ActionChallengePageForm_LeaderboardEligible", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Group Specific.
        /// </summary>
        public static string Models_ActionChallengePageForm_MeterGroupSpecific {
            get {
                return ResourceManager.GetString("Models_ActionChallengePageForm_MeterGroupSpecific", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Challenge Name.
        /// </summary>
        public static string Models_ActionChallengePageForm_Name {
            get {
                return ResourceManager.GetString("Models_ActionChallengePageForm_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Points Per Dollar.
        /// </summary>
        public static string Models_ActionChallengePageForm_PointsPerDollar {
            get {
                return ResourceManager.GetString("Models_ActionChallengePageForm_PointsPerDollar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Points Per Dollar must be a positive whole number.
        /// </summary>
        public static string Models_ActionChallengePageForm_PointsPerDollarError {
            get {
                return ResourceManager.GetString("Models_ActionChallengePageForm_PointsPerDollarError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PostEnrollmentProgressHtml.
        /// </summary>
        public static string Models_ActionChallengePageForm_PostEnrollmentProgressHtml {
            get {
                return ResourceManager.GetString("Models_ActionChallengePageForm_PostEnrollmentProgressHtml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enrollment Progress.
        /// </summary>
        public static string Models_ActionChallengePageForm_ProgressEnrollmentHtml {
            get {
                return ResourceManager.GetString("Models_ActionChallengePageForm_ProgressEnrollmentHtml", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show all actions including expired and inactive actions.
        /// </summary>
        public static string Models_ActionChallengePageForm_ShowAllActions {
            get {
                return ResourceManager.GetString("Models_ActionChallengePageForm_ShowAllActions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        public static string Models_ActionChallengePageForm_StartDate {
            get {
                return ResourceManager.GetString("Models_ActionChallengePageForm_StartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Action Id.
        /// </summary>
        public static string Models_ActionPageForm_ActionId {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_ActionId", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Active.
        /// </summary>
        public static string Models_ActionPageForm_Active {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Active", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category.
        /// </summary>
        public static string Models_ActionPageForm_Category {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Category", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description Back.
        /// </summary>
        public static string Models_ActionPageForm_Description_Back {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Description_Back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description Front.
        /// </summary>
        public static string Models_ActionPageForm_Description_Front {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Description_Front", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End Date.
        /// </summary>
        public static string Models_ActionPageForm_End_Date {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_End_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Featured.
        /// </summary>
        public static string Models_ActionPageForm_Featured {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Featured", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Featured End Date.
        /// </summary>
        public static string Models_ActionPageForm_FeaturedActionEndDate {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_FeaturedActionEndDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Featured Start Date.
        /// </summary>
        public static string Models_ActionPageForm_FeaturedActionStartDate {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_FeaturedActionStartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Id.
        /// </summary>
        public static string Models_ActionPageForm_Id {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image.
        /// </summary>
        public static string Models_ActionPageForm_Image {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Image", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image Path.
        /// </summary>
        public static string Models_ActionPageForm_Image_Path {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Image_Path", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Points.
        /// </summary>
        public static string Models_ActionPageForm_Points {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Points", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Points must be a positive whole number.
        /// </summary>
        public static string Models_ActionPageForm_Points_Error_Message {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Points_Error_Message", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Answers.
        /// </summary>
        public static string Models_ActionPageForm_QuestionSetEnabled {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_QuestionSetEnabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Repeatable.
        /// </summary>
        public static string Models_ActionPageForm_Repeatable {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Repeatable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Challenge.
        /// </summary>
        public static string Models_ActionPageForm_SelectedActionChallenge {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_SelectedActionChallenge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start Date.
        /// </summary>
        public static string Models_ActionPageForm_Start_Date {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Start_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string Models_ActionPageForm_Title {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title Back.
        /// </summary>
        public static string Models_ActionPageForm_Title_Back {
            get {
                return ResourceManager.GetString("Models_ActionPageForm_Title_Back", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Auditor.
        /// </summary>
        public static string Models_AddSecondaryUser_Auditor {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Auditor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select this option to grant the user auditor access. Auditor users are allowed access to all areas of the utility portal (i.e. can take any action allowed by a proper user) but are restricted in their ability to take any action that would modify the system according to the permissions granted by the utility..
        /// </summary>
        public static string Models_AddSecondaryUser_Auditor_Help_Text {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Auditor_Help_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm User Email Address.
        /// </summary>
        public static string Models_AddSecondaryUser_ConfirmUserEmail {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_ConfirmUserEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Values do not match.
        /// </summary>
        public static string Models_AddSecondaryUser_ConfirmUserEmail_Compare_Error {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_ConfirmUserEmail_Compare_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An e-mail address confirmation is required. Please enter your e-mail address again.
        /// </summary>
        public static string Models_AddSecondaryUser_ConfirmUserEmail_Required_Error {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_ConfirmUserEmail_Required_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e-mail confirmation entry must be at least {0} characters and no more than {1} characters.
        /// </summary>
        public static string Models_AddSecondaryUser_ConfirmUserEmail_StringLength_Error {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_ConfirmUserEmail_StringLength_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 30 Days.
        /// </summary>
        public static string Models_AddSecondaryUser_Duration_30 {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Duration_30", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 60 Days.
        /// </summary>
        public static string Models_AddSecondaryUser_Duration_60 {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Duration_60", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 90 Days.
        /// </summary>
        public static string Models_AddSecondaryUser_Duration_90 {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Duration_90", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit Account Information.
        /// </summary>
        public static string Models_AddSecondaryUser_Edit_Account_Information {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Edit_Account_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select this option to grant the user the ability to edit the account information including address and contact information. If you do not grant this permission and the utility does not allow these edits the user will users will be unable to update this information. In this case, we suggest that you only allow this permission for users that are able to edit this information..
        /// </summary>
        public static string Models_AddSecondaryUser_Edit_Account_Information_Help_Text {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Edit_Account_Information_Help_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Financial Information.
        /// </summary>
        public static string Models_AddSecondaryUser_Financial_Information {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Financial_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select this option to grant the user access to the billing and payment history for this account..
        /// </summary>
        public static string Models_AddSecondaryUser_Financial_Information_Help_Text {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Financial_Information_Help_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make Payments.
        /// </summary>
        public static string Models_AddSecondaryUser_Make_Payments {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Make_Payments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select this option to grant the user access to make payments on this account.  Only users that are registered for either express pay or are able to link this account to their express pay profile will be able to make these payments online..
        /// </summary>
        public static string Models_AddSecondaryUser_Make_Payments_Help_Text {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Make_Payments_Help_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Does not expire.
        /// </summary>
        public static string Models_AddSecondaryUser_No_End_Date {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_No_End_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an end date.
        /// </summary>
        public static string Models_AddSecondaryUser_Select_An_End_Date {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Select_An_End_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usage Data.
        /// </summary>
        public static string Models_AddSecondaryUser_Usage_Data {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Usage_Data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select this option to grant the user access to the view the usage data for this account within the portal. Usage data is a representation of the usage data that has been given to the portal and is subject to the utility releasing this data to the portal..
        /// </summary>
        public static string Models_AddSecondaryUser_Usage_Data_Help_Text {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_Usage_Data_Help_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Email.
        /// </summary>
        public static string Models_AddSecondaryUser_UserEmail {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_UserEmail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must report an e-mail address.
        /// </summary>
        public static string Models_AddSecondaryUser_UserEmail_Required {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_UserEmail_Required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e-mail entry must be at least {0} characters and no more than {1} characters.
        /// </summary>
        public static string Models_AddSecondaryUser_UserEmail_StringLength_Error {
            get {
                return ResourceManager.GetString("Models_AddSecondaryUser_UserEmail_StringLength_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date of Reading.
        /// </summary>
        public static string Models_PelveliaMeterReadPageForm_Date_of_Reading {
            get {
                return ResourceManager.GetString("Models_PelveliaMeterReadPageForm_Date_of_Reading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Meter Reading.
        /// </summary>
        public static string Models_PelveliaMeterReadPageForm_Meter_Reading {
            get {
                return ResourceManager.GetString("Models_PelveliaMeterReadPageForm_Meter_Reading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Premise.
        /// </summary>
        public static string Models_PelveliaMeterReadPageForm_Premise {
            get {
                return ResourceManager.GetString("Models_PelveliaMeterReadPageForm_Premise", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start a new service using an existing CIS account number.
        /// </summary>
        public static string Models_PelveliaStartStopTransferPageForm_AlsoStartNewService {
            get {
                return ResourceManager.GetString("Models_PelveliaStartStopTransferPageForm_AlsoStartNewService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Apt / Suite Number.
        /// </summary>
        public static string Models_PelveliaStartStopTransferPageForm_AptSuiteNumber {
            get {
                return ResourceManager.GetString("Models_PelveliaStartStopTransferPageForm_AptSuiteNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City.
        /// </summary>
        public static string Models_PelveliaStartStopTransferPageForm_City {
            get {
                return ResourceManager.GetString("Models_PelveliaStartStopTransferPageForm_City", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City (optional).
        /// </summary>
        public static string Models_PelveliaStartStopTransferPageForm_City_optional {
            get {
                return ResourceManager.GetString("Models_PelveliaStartStopTransferPageForm_City_optional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone number must be formatted as ###-###-####.
        /// </summary>
        public static string Models_PelveliaStartStopTransferPageForm_CompanyPhoneNumber_Regex_Error {
            get {
                return ResourceManager.GetString("Models_PelveliaStartStopTransferPageForm_CompanyPhoneNumber_Regex_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Values do not match.
        /// </summary>
        public static string Models_PelveliaStartStopTransferPageForm_ConfirmNewCustomerEmailAddress_Compare_Error {
            get {
                return ResourceManager.GetString("Models_PelveliaStartStopTransferPageForm_ConfirmNewCustomerEmailAddress_Compare_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New passwords do not match.
        /// </summary>
        public static string Models_PelveliaStartStopTransferPageForm_ConfirmNewCustomerPassword_Compare_Error {
            get {
                return ResourceManager.GetString("Models_PelveliaStartStopTransferPageForm_ConfirmNewCustomerPassword_Compare_Error", resourceCulture);
            }
        }
    }
}

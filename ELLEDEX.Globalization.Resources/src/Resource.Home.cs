namespace ELLEDEX.Globalization.Resources {
    using System;
    
    
    public partial class Resource {
        
        /// <summary>
        ///   Looks up a localized string similar to Street Name.
        /// </summary>
        public static string Global_Text_Street_Name {
            get {
                return ResourceManager.GetString("Global_Text_Street_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Street Number.
        /// </summary>
        public static string Global_Text_Street_Number {
            get {
                return ResourceManager.GetString("Global_Text_Street_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
        public static string Global_Text_Subject {
            get {
                return ResourceManager.GetString("Global_Text_Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscription Type.
        /// </summary>
        public static string Global_Text_Subscription_Type {
            get {
                return ResourceManager.GetString("Global_Text_Subscription_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subtotal.
        /// </summary>
        public static string Global_Text_Subtotal {
            get {
                return ResourceManager.GetString("Global_Text_Subtotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success.
        /// </summary>
        public static string Global_Text_Success {
            get {
                return ResourceManager.GetString("Global_Text_Success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Success!.
        /// </summary>
        public static string Global_Text_Success_exclaimation_point {
            get {
                return ResourceManager.GetString("Global_Text_Success_exclaimation_point", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suffix.
        /// </summary>
        public static string Global_Text_Suffix {
            get {
                return ResourceManager.GetString("Global_Text_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary.
        /// </summary>
        public static string Global_Text_Summary {
            get {
                return ResourceManager.GetString("Global_Text_Summary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax.
        /// </summary>
        public static string Global_Text_Tax {
            get {
                return ResourceManager.GetString("Global_Text_Tax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Temperature.
        /// </summary>
        public static string Global_Text_Temperature {
            get {
                return ResourceManager.GetString("Global_Text_Temperature", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Tenant.
        /// </summary>
        public static string Global_Text_Tenant {
            get {
                return ResourceManager.GetString("Global_Text_Tenant", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Threshold.
        /// </summary>
        public static string Global_Text_Threshold {
            get {
                return ResourceManager.GetString("Global_Text_Threshold", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string Global_Text_Time {
            get {
                return ResourceManager.GetString("Global_Text_Time", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string Global_Text_Title {
            get {
                return ResourceManager.GetString("Global_Text_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        public static string Global_Text_To {
            get {
                return ResourceManager.GetString("Global_Text_To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total.
        /// </summary>
        public static string Global_Text_Total {
            get {
                return ResourceManager.GetString("Global_Text_Total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to True.
        /// </summary>
        public static string Global_Text_True {
            get {
                return ResourceManager.GetString("Global_Text_True", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string Global_Text_Type {
            get {
                return ResourceManager.GetString("Global_Text_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Units.
        /// </summary>
        public static string Global_Text_Units {
            get {
                return ResourceManager.GetString("Global_Text_Units", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unsubscribe.
        /// </summary>
        public static string Global_Text_Unsubscribe {
            get {
                return ResourceManager.GetString("Global_Text_Unsubscribe", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Unsubscribe Date.
        /// </summary>
        public static string Global_Text_Unsubscribe_Date {
            get {
                return ResourceManager.GetString("Global_Text_Unsubscribe_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usage.
        /// </summary>
        public static string Global_Text_Usage {
            get {
                return ResourceManager.GetString("Global_Text_Usage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usage Threshold.
        /// </summary>
        public static string Global_Text_Usage_Threshold {
            get {
                return ResourceManager.GetString("Global_Text_Usage_Threshold", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usage Type.
        /// </summary>
        public static string Global_Text_Usage_Type {
            get {
                return ResourceManager.GetString("Global_Text_Usage_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string Global_Text_User {
            get {
                return ResourceManager.GetString("Global_Text_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User ID.
        /// </summary>
        public static string Global_Text_User_Id {
            get {
                return ResourceManager.GetString("Global_Text_User_Id", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username.
        /// </summary>
        public static string Global_Text_Username {
            get {
                return ResourceManager.GetString("Global_Text_Username", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Users.
        /// </summary>
        public static string Global_Text_Users {
            get {
                return ResourceManager.GetString("Global_Text_Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string Global_Text_Value {
            get {
                return ResourceManager.GetString("Global_Text_Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string Global_Text_View {
            get {
                return ResourceManager.GetString("Global_Text_View", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to View All.
        /// </summary>
        public static string Global_Text_View_All {
            get {
                return ResourceManager.GetString("Global_Text_View_All", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View More.
        /// </summary>
        public static string Global_Text_View_More {
            get {
                return ResourceManager.GetString("Global_Text_View_More", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Water.
        /// </summary>
        public static string Global_Text_Water {
            get {
                return ResourceManager.GetString("Global_Text_Water", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web.
        /// </summary>
        public static string Global_Text_Web {
            get {
                return ResourceManager.GetString("Global_Text_Web", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week.
        /// </summary>
        public static string Global_Text_Week {
            get {
                return ResourceManager.GetString("Global_Text_Week", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week suffix.
        /// </summary>
        public static string Global_Text_Week_Suffix {
            get {
                return ResourceManager.GetString("Global_Text_Week_Suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We&apos;re retrieving your data...
        /// </summary>
        public static string Global_Text_Were_retrieving_your_data {
            get {
                return ResourceManager.GetString("Global_Text_Were_retrieving_your_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Year.
        /// </summary>
        public static string Global_Text_Year {
            get {
                return ResourceManager.GetString("Global_Text_Year", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to year suffix.
        /// </summary>
        public static string Global_Text_Year_suffix {
            get {
                return ResourceManager.GetString("Global_Text_Year_suffix", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Yes.
        /// </summary>
        public static string Global_Text_Yes {
            get {
                return ResourceManager.GetString("Global_Text_Yes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zip Code.
        /// </summary>
        public static string Global_Text_Zip {
            get {
                return ResourceManager.GetString("Global_Text_Zip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ZIP Code.
        /// </summary>
        public static string Global_Text_ZIP_all_caps {
            get {
                return ResourceManager.GetString("Global_Text_ZIP_all_caps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ZIP code.
        /// </summary>
        public static string Global_Text_Zip_Code {
            get {
                return ResourceManager.GetString("Global_Text_Zip_Code", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ZIP Code.
        /// </summary>
        public static string Global_Text_ZIP_Code_capitals {
            get {
                return ResourceManager.GetString("Global_Text_ZIP_Code_capitals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zip/Postal Code.
        /// </summary>
        public static string Global_Text_Zip_Postal_Code {
            get {
                return ResourceManager.GetString("Global_Text_Zip_Postal_Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zoom.
        /// </summary>
        public static string Global_Text_Zoom {
            get {
                return ResourceManager.GetString("Global_Text_Zoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string Global_Thursday {
            get {
                return ResourceManager.GetString("Global_Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thu.
        /// </summary>
        public static string Global_Thursday_Abbr {
            get {
                return ResourceManager.GetString("Global_Thursday_Abbr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        public static string Global_Tuesday {
            get {
                return ResourceManager.GetString("Global_Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tue.
        /// </summary>
        public static string Global_Tuesday_Abbr {
            get {
                return ResourceManager.GetString("Global_Tuesday_Abbr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View More.
        /// </summary>
        public static string Global_View_More {
            get {
                return ResourceManager.GetString("Global_View_More", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to W/m&lt;sup&gt;2&lt;/sup&gt;.
        /// </summary>
        public static string Global_Watts_Per_Meter_Squared {
            get {
                return ResourceManager.GetString("Global_Watts_Per_Meter_Squared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wednesday.
        /// </summary>
        public static string Global_Wednesday {
            get {
                return ResourceManager.GetString("Global_Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wed.
        /// </summary>
        public static string Global_Wednesday_Abbr {
            get {
                return ResourceManager.GetString("Global_Wednesday_Abbr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to NOTE: Individual account and usage information held by your utility is not accessible through The Green Button. If you have additional questions, please contact your utility..
        /// </summary>
        public static string GreenButton_PrivacyPolicy_Error {
            get {
                return ResourceManager.GetString("GreenButton_PrivacyPolicy_Error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Register for The Green Button.
        /// </summary>
        public static string GreenButtonRegistration_Title {
            get {
                return ResourceManager.GetString("GreenButtonRegistration_Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Help Menu.
        /// </summary>
        public static string Helper_HtmlHelperExtensions_Launch_Help_Overlay {
            get {
                return ResourceManager.GetString("Helper_HtmlHelperExtensions_Launch_Help_Overlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Launch Secondary Menu.
        /// </summary>
        public static string Helper_HtmlHelperExtensions_Launch_Home_Overlay {
            get {
                return ResourceManager.GetString("Helper_HtmlHelperExtensions_Launch_Home_Overlay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Next Page.
        /// </summary>
        public static string Helper_PagingHtmlHelper_Next_Page {
            get {
                return ResourceManager.GetString("Helper_PagingHtmlHelper_Next_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Previous Page.
        /// </summary>
        public static string Helper_PagingHtmlHelper_Previous_Page {
            get {
                return ResourceManager.GetString("Helper_PagingHtmlHelper_Previous_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Page.
        /// </summary>
        public static string Helper_PagingHtmlHelper_Selected_Page {
            get {
                return ResourceManager.GetString("Helper_PagingHtmlHelper_Selected_Page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to CSV.
        /// </summary>
        public static string Helper_ReportHelper_Expor_to_CSV {
            get {
                return ResourceManager.GetString("Helper_ReportHelper_Expor_to_CSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Export to Excel.
        /// </summary>
        public static string Helper_ReportHelper_Expor_to_Excel {
            get {
                return ResourceManager.GetString("Helper_ReportHelper_Expor_to_Excel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search all report data.
        /// </summary>
        public static string Helper_ReportHelper_Search_all_report_data {
            get {
                return ResourceManager.GetString("Helper_ReportHelper_Search_all_report_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search current page.
        /// </summary>
        public static string Helper_ReportHelper_Search_current_page {
            get {
                return ResourceManager.GetString("Helper_ReportHelper_Search_current_page", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submit search.
        /// </summary>
        public static string Helper_ReportHelper_Submit_Search_Report {
            get {
                return ResourceManager.GetString("Helper_ReportHelper_Submit_Search_Report", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Count.
        /// </summary>
        public static string Helper_ReportHelper_Total_Count_of_Search_Result {
            get {
                return ResourceManager.GetString("Helper_ReportHelper_Total_Count_of_Search_Result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password has been changed successfully..
        /// </summary>
        public static string Home__PasswordChangeSuccess_Password_Changed_Successfully {
            get {
                return ResourceManager.GetString("Home__PasswordChangeSuccess_Password_Changed_Successfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6 or more characters.
        /// </summary>
        public static string Home__PasswordExpired_6_or_more_characters {
            get {
                return ResourceManager.GetString("Home__PasswordExpired_6_or_more_characters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CHANGE PASSWORD.
        /// </summary>
        public static string Home__PasswordExpired_Change_Password {
            get {
                return ResourceManager.GetString("Home__PasswordExpired_Change_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Address.
        /// </summary>
        public static string Home__PasswordExpired_Email_Address {
            get {
                return ResourceManager.GetString("Home__PasswordExpired_Email_Address", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please choose a new password..
        /// </summary>
        public static string Home__PasswordExpired_Please_choose_a_new_password {
            get {
                return ResourceManager.GetString("Home__PasswordExpired_Please_choose_a_new_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your password has expired. Please update your password..
        /// </summary>
        public static string Home__PasswordExpired_Please_update_your_password {
            get {
                return ResourceManager.GetString("Home__PasswordExpired_Please_update_your_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to For your account, please select your secret question. It will be used to verify your identity in the future should you forget your password..
        /// </summary>
        public static string Home__PasswordExpired_Select_a_new_secret_question {
            get {
                return ResourceManager.GetString("Home__PasswordExpired_Select_a_new_secret_question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submit.
        /// </summary>
        public static string Home__PreloadedUserPasswordReset_Send_New_Password {
            get {
                return ResourceManager.GetString("Home__PreloadedUserPasswordReset_Send_New_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please answer this question in order to reset your password.
        /// </summary>
        public static string Home__SecretQuestionContent_Please_answer {
            get {
                return ResourceManager.GetString("Home__SecretQuestionContent_Please_answer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secret Answer.
        /// </summary>
        public static string Home__SecretQuestionContent_Secret_Answer {
            get {
                return ResourceManager.GetString("Home__SecretQuestionContent_Secret_Answer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send.
        /// </summary>
        public static string Home__SecretQuestionContent_Send {
            get {
                return ResourceManager.GetString("Home__SecretQuestionContent_Send", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unauthorized User.
        /// </summary>
        public static string Home__UnAuthorizedUser_Unauthorized_User {
            get {
                return ResourceManager.GetString("Home__UnAuthorizedUser_Unauthorized_User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart End Date.
        /// </summary>
        public static string Home_Chart_Chart_End_Date {
            get {
                return ResourceManager.GetString("Home_Chart_Chart_End_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart Start Date.
        /// </summary>
        public static string Home_Chart_Chart_Start_Date {
            get {
                return ResourceManager.GetString("Home_Chart_Chart_Start_Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comparison.
        /// </summary>
        public static string Home_Chart_Comparison {
            get {
                return ResourceManager.GetString("Home_Chart_Comparison", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must enter a start and end date..
        /// </summary>
        public static string Home_Chart_dates_empty_error {
            get {
                return ResourceManager.GetString("Home_Chart_dates_empty_error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enable Hover Chart Toggle (Please use Comparison or Usage Interval buttons to enable).
        /// </summary>
        public static string Home_Chart_Enable_Hover_Chart_Toggle {
            get {
                return ResourceManager.GetString("Home_Chart_Enable_Hover_Chart_Toggle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End date must be some time after the start date..
        /// </summary>
        public static string Home_Chart_end_date_must_be_later {
            get {
                return ResourceManager.GetString("Home_Chart_end_date_must_be_later", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Legend.
        /// </summary>
        public static string Home_Chart_legend {
            get {
                return ResourceManager.GetString("Home_Chart_legend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Range.
        /// </summary>
        public static string Home_Chart_range {
            get {
                return ResourceManager.GetString("Home_Chart_range", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set.
        /// </summary>
        public static string Home_Chart_Set {
            get {
                return ResourceManager.GetString("Home_Chart_Set", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Y-Axis at.
        /// </summary>
        public static string Home_Chart_Set_Y_Axis_at {
            get {
                return ResourceManager.GetString("Home_Chart_Set_Y_Axis_at", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Hover Chart.
        /// </summary>
        public static string Home_Chart_Show_Hover_Chart {
            get {
                return ResourceManager.GetString("Home_Chart_Show_Hover_Chart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toggle.
        /// </summary>
        public static string Home_Chart_Toggle {
            get {
                return ResourceManager.GetString("Home_Chart_Toggle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usage Interval.
        /// </summary>
        public static string Home_Chart_Usage_Interval {
            get {
                return ResourceManager.GetString("Home_Chart_Usage_Interval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Usage Type.
        /// </summary>
        public static string Home_Chart_Usage_Type {
            get {
                return ResourceManager.GetString("Home_Chart_Usage_Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account Number is required..
        /// </summary>
        public static string Home_Home_Account_Number_is_required {
            get {
                return ResourceManager.GetString("Home_Home_Account_Number_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be less than 40 characters..
        /// </summary>
        public static string Home_Home_Account_Number_must_be_less {
            get {
                return ResourceManager.GetString("Home_Home_Account_Number_must_be_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contact Us.
        /// </summary>
        public static string Home_Home_Contact {
            get {
                return ResourceManager.GetString("Home_Home_Contact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Account.
        /// </summary>
        public static string Home_Home_Create_Account {
            get {
                return ResourceManager.GetString("Home_Home_Create_Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create your account below:.
        /// </summary>
        public static string Home_Home_Create_your_account_below {
            get {
                return ResourceManager.GetString("Home_Home_Create_your_account_below", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Energy Gauges.
        /// </summary>
        public static string Home_Home_Energy_Gauge {
            get {
                return ResourceManager.GetString("Home_Home_Energy_Gauge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Name.
        /// </summary>
        public static string Home_Home_First_Name {
            get {
                return ResourceManager.GetString("Home_Home_First_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Name is Required..
        /// </summary>
        public static string Home_Home_First_Name_is_required {
            get {
                return ResourceManager.GetString("Home_Home_First_Name_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be less than 40 characters..
        /// </summary>
        public static string Home_Home_First_Name_must_be_less {
            get {
                return ResourceManager.GetString("Home_Home_First_Name_must_be_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Name.
        /// </summary>
        public static string Home_Home_Last_Name {
            get {
                return ResourceManager.GetString("Home_Home_Last_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Name is Required..
        /// </summary>
        public static string Home_Home_Last_Name_is_required {
            get {
                return ResourceManager.GetString("Home_Home_Last_Name_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be less than 40 characters..
        /// </summary>
        public static string Home_Home_Last_Name_must_be_less {
            get {
                return ResourceManager.GetString("Home_Home_Last_Name_must_be_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login using:.
        /// </summary>
        public static string Home_Home_Login_Using {
            get {
                return ResourceManager.GetString("Home_Home_Login_Using", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weather Tools.
        /// </summary>
        public static string Home_Home_Markers {
            get {
                return ResourceManager.GetString("Home_Home_Markers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mobile Phone.
        /// </summary>
        public static string Home_Home_Mobile_Phone {
            get {
                return ResourceManager.GetString("Home_Home_Mobile_Phone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home Number is required..
        /// </summary>
        public static string Home_Home_Name_is_required {
            get {
                return ResourceManager.GetString("Home_Home_Name_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be less than 100 characters..
        /// </summary>
        public static string Home_Home_Name_must_be_less {
            get {
                return ResourceManager.GetString("Home_Home_Name_must_be_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6 or more characters..
        /// </summary>
        public static string Home_Home_Password_6_or_more_characters {
            get {
                return ResourceManager.GetString("Home_Home_Password_6_or_more_characters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password is required..
        /// </summary>
        public static string Home_Home_Password_is_required {
            get {
                return ResourceManager.GetString("Home_Home_Password_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be less than 40 characters..
        /// </summary>
        public static string Home_Home_Password_must_be_less {
            get {
                return ResourceManager.GetString("Home_Home_Password_must_be_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pie and Bar Charts.
        /// </summary>
        public static string Home_Home_Pie_and_Bar_Charts {
            get {
                return ResourceManager.GetString("Home_Home_Pie_and_Bar_Charts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Register using:.
        /// </summary>
        public static string Home_Home_Register_Using {
            get {
                return ResourceManager.GetString("Home_Home_Register_Using", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registration code is required..
        /// </summary>
        public static string Home_Home_Registration_code_is_required {
            get {
                return ResourceManager.GetString("Home_Home_Registration_code_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registration Code must be less than 100 characters..
        /// </summary>
        public static string Home_Home_Registration_must_be_less_than {
            get {
                return ResourceManager.GetString("Home_Home_Registration_must_be_less_than", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Report Outage.
        /// </summary>
        public static string Home_Home_Report_Outage {
            get {
                return ResourceManager.GetString("Home_Home_Report_Outage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to We&apos;ve filled in your email for your convenience..
        /// </summary>
        public static string Home_Home_Weve_filled_in_your_email {
            get {
                return ResourceManager.GetString("Home_Home_Weve_filled_in_your_email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create an Account.
        /// </summary>
        public static string Home_Login_Create_an_Account {
            get {
                return ResourceManager.GetString("Home_Login_Create_an_Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Address.
        /// </summary>
        public static string Home_Login_Email_Address {
            get {
                return ResourceManager.GetString("Home_Login_Email_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login.
        /// </summary>
        public static string Home_Login_Login {
            get {
                return ResourceManager.GetString("Home_Login_Login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Email Address.
        /// </summary>
        public static string Home_Login_Login_Email_Address {
            get {
                return ResourceManager.GetString("Home_Login_Login_Email_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login Password.
        /// </summary>
        public static string Home_Login_Login_Password {
            get {
                return ResourceManager.GetString("Home_Login_Login_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string Home_Login_Password {
            get {
                return ResourceManager.GetString("Home_Login_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remember Me.
        /// </summary>
        public static string Home_Login_Remember_Me {
            get {
                return ResourceManager.GetString("Home_Login_Remember_Me", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remember Me option is for non-shared computers only. To protect your account, do not check this box if using a computer other than your own.
        /// </summary>
        public static string Home_Login_Remember_Me_warning {
            get {
                return ResourceManager.GetString("Home_Login_Remember_Me_warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string Home_PasswordReset_close {
            get {
                return ResourceManager.GetString("Home_PasswordReset_close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credentials match.
        /// </summary>
        public static string Home_PasswordReset_CredentialsMatch {
            get {
                return ResourceManager.GetString("Home_PasswordReset_CredentialsMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password Reset Email Address.
        /// </summary>
        public static string Home_PasswordReset_Email_Textbox_ARIA_Label {
            get {
                return ResourceManager.GetString("Home_PasswordReset_Email_Textbox_ARIA_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Address.
        /// </summary>
        public static string Home_PasswordReset_Email_Textbox_Placeholder {
            get {
                return ResourceManager.GetString("Home_PasswordReset_Email_Textbox_Placeholder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email sent. Please contact us.
        /// </summary>
        public static string Home_PasswordReset_EmailSent {
            get {
                return ResourceManager.GetString("Home_PasswordReset_EmailSent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter.
        /// </summary>
        public static string Home_PasswordReset_Enter {
            get {
                return ResourceManager.GetString("Home_PasswordReset_Enter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password Reset Account Number.
        /// </summary>
        public static string Home_PasswordReset_Password_Reset_Account_Number {
            get {
                return ResourceManager.GetString("Home_PasswordReset_Password_Reset_Account_Number", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your Secret Answer.
        /// </summary>
        public static string Home_PasswordReset_Your_Secret_Answer {
            get {
                return ResourceManager.GetString("Home_PasswordReset_Your_Secret_Answer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Services that have auto-pay set up will not be charged from this payment..
        /// </summary>
        public static string Home_Pay__PayContent_Auto_Pay_Alert {
            get {
                return ResourceManager.GetString("Home_Pay__PayContent_Auto_Pay_Alert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account Information.
        /// </summary>
        public static string Home_Pay__PayModal_Account_Information {
            get {
                return ResourceManager.GetString("Home_Pay__PayModal_Account_Information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Account.
        /// </summary>
        public static string Home_Pay__PayModal_Create_Account {
            get {
                return ResourceManager.GetString("Home_Pay__PayModal_Create_Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Make Payment.
        /// </summary>
        public static string Home_Pay__PayModal_Make_Payment {
            get {
                return ResourceManager.GetString("Home_Pay__PayModal_Make_Payment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Payment Confirmation.
        /// </summary>
        public static string Home_Pay__PayModal_Payment_Confirmation {
            get {
                return ResourceManager.GetString("Home_Pay__PayModal_Payment_Confirmation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Would you like to register an Account?.
        /// </summary>
        public static string Home_Pay__PayModal_Would_you_like_to_register_an_Account {
            get {
                return ResourceManager.GetString("Home_Pay__PayModal_Would_you_like_to_register_an_Account", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bill Delivery.
        /// </summary>
        public static string Home_Pay__Registration_Bill_Delivery {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_Bill_Delivery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose a password:.
        /// </summary>
        public static string Home_Pay__Registration_Choose_Password {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_Choose_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email Address:.
        /// </summary>
        public static string Home_Pay__Registration_Email_Address {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_Email_Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Name:.
        /// </summary>
        public static string Home_Pay__Registration_First_Name {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_First_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to First Name is Required..
        /// </summary>
        public static string Home_Pay__Registration_First_Name_is_required {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_First_Name_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be less than 40 characters..
        /// </summary>
        public static string Home_Pay__Registration_First_Name_must_be_less {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_First_Name_must_be_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Name:.
        /// </summary>
        public static string Home_Pay__Registration_Last_Name {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_Last_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Last Name is Required..
        /// </summary>
        public static string Home_Pay__Registration_Last_Name_is_required {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_Last_Name_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be less than 40 characters..
        /// </summary>
        public static string Home_Pay__Registration_Last_Name_must_be_less {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_Last_Name_must_be_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 6 or more characters:.
        /// </summary>
        public static string Home_Pay__Registration_Password_6_or_more_characters {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_Password_6_or_more_characters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password is required..
        /// </summary>
        public static string Home_Pay__Registration_Password_is_required {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_Password_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be less than 40 characters..
        /// </summary>
        public static string Home_Pay__Registration_Password_must_be_less {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_Password_must_be_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Re-enter Password.
        /// </summary>
        public static string Home_Pay__Registration_Re_enter_Password {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_Re_enter_Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secret Answer:.
        /// </summary>
        public static string Home_Pay__Registration_Secret_Answer {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_Secret_Answer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secret Question:.
        /// </summary>
        public static string Home_Pay__Registration_Secret_Question {
            get {
                return ResourceManager.GetString("Home_Pay__Registration_Secret_Question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User can have only one registration as a guest pay user..
        /// </summary>
        public static string Home_Registration_GuestPayRegistrationAlreadyExists {
            get {
                return ResourceManager.GetString("Home_Registration_GuestPayRegistrationAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to validate Account.
        /// </summary>
        public static string Home_Registration_UnableToValidateAccount {
            get {
                return ResourceManager.GetString("Home_Registration_UnableToValidateAccount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account Number is required..
        /// </summary>
        public static string Home_RegistrationAuthorization_Account_Number_is_required {
            get {
                return ResourceManager.GetString("Home_RegistrationAuthorization_Account_Number_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be less than 40 characters..
        /// </summary>
        public static string Home_RegistrationAuthorization_Account_Number_must_be_less {
            get {
                return ResourceManager.GetString("Home_RegistrationAuthorization_Account_Number_must_be_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name is required..
        /// </summary>
        public static string Home_RegistrationAuthorization_Name_is_required {
            get {
                return ResourceManager.GetString("Home_RegistrationAuthorization_Name_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be less than 200 characters..
        /// </summary>
        public static string Home_RegistrationAuthorization_Name_must_be_less {
            get {
                return ResourceManager.GetString("Home_RegistrationAuthorization_Name_must_be_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Registration code is required..
        /// </summary>
        public static string Home_RegistrationAuthorization_Registration_code_is_required {
            get {
                return ResourceManager.GetString("Home_RegistrationAuthorization_Registration_code_is_required", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Must be less than 100 characters..
        /// </summary>
        public static string Home_RegistrationAuthorization_Registration_code_must_be_less {
            get {
                return ResourceManager.GetString("Home_RegistrationAuthorization_Registration_code_must_be_less", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter account information.
        /// </summary>
        public static string Home_RegistrationAuthorization_RegistrationHeader {
            get {
                return ResourceManager.GetString("Home_RegistrationAuthorization_RegistrationHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign in.
        /// </summary>
        public static string Home_SignIn_Button_Text {
            get {
                return ResourceManager.GetString("Home_SignIn_Button_Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account locked.
        /// </summary>
        public static string HomeController_Account_locked {
            get {
                return ResourceManager.GetString("HomeController_Account_locked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Answer is incorrect.
        /// </summary>
        public static string HomeController_Answer_is_incorrect {
            get {
                return ResourceManager.GetString("HomeController_Answer_is_incorrect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Answer secret question.
        /// </summary>
        public static string HomeController_Answer_secret_question {
            get {
                return ResourceManager.GetString("HomeController_Answer_secret_question", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select bill delivery option.
        /// </summary>
        public static string HomeController_BuildRegistrationBillDeliverOptions_Select_bill_delivery_option {
            get {
                return ResourceManager.GetString("HomeController_BuildRegistrationBillDeliverOptions_Select_bill_delivery_option", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Incorrect password.
        /// </summary>
        public static string HomeController_ChangeExpiredPassword_Incorrect_password {
            get {
                return ResourceManager.GetString("HomeController_ChangeExpiredPassword_Incorrect_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid email address/login.
        /// </summary>
        public static string HomeController_ChangeExpiredPassword_Invaild_email_login {
            get {
                return ResourceManager.GetString("HomeController_ChangeExpiredPassword_Invaild_email_login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New password cannot be the same as the old password.
        /// </summary>
        public static string HomeController_ChangeExpiredPassword_New_password_cannot_be_same {
            get {
                return ResourceManager.GetString("HomeController_ChangeExpiredPassword_New_password_cannot_be_same", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secret question could not be updated.
        /// </summary>
        public static string HomeController_ChangeExpiredPassword_Secret_question_could_not_be_updated {
            get {
                return ResourceManager.GetString("HomeController_ChangeExpiredPassword_Secret_question_could_not_be_updated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unauthorized user.
        /// </summary>
        public static string HomeController_ChangeExpiredPassword_Unauthorized_user {
            get {
                return ResourceManager.GetString("HomeController_ChangeExpiredPassword_Unauthorized_user", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User no longer authenticated.
        /// </summary>
        public static string HomeController_ChangeExpiredPassword_User_no_longer_authenticated {
            get {
                return ResourceManager.GetString("HomeController_ChangeExpiredPassword_User_no_longer_authenticated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No service types.
        /// </summary>
        public static string HomeController_Chart_No_service_types {
            get {
                return ResourceManager.GetString("HomeController_Chart_No_service_types", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No usage types.
        /// </summary>
        public static string HomeController_Chart_No_usage_types {
            get {
                return ResourceManager.GetString("HomeController_Chart_No_usage_types", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date must less than end.
        /// </summary>
        public static string HomeController_Chart_Start_date_must_less_than_end {
            get {
                return ResourceManager.GetString("HomeController_Chart_Start_date_must_less_than_end", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account could not be located..
        /// </summary>
        public static string HomeController_CheckAuthenticationError_Account_could_not_be_located {
            get {
                return ResourceManager.GetString("HomeController_CheckAuthenticationError_Account_could_not_be_located", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter the following information:.
        /// </summary>
        public static string HomeController_ForgottenPasswordSettings_Enter_information {
            get {
                return ResourceManager.GetString("HomeController_ForgottenPasswordSettings_Enter_information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forgot your password.
        /// </summary>
        public static string HomeController_ForgottenPasswordSettings_Forgot {
            get {
                return ResourceManager.GetString("HomeController_ForgottenPasswordSettings_Forgot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not create user profile. Please try again or Contact Us for help..
        /// </summary>
        public static string HomeController_GuestPayRegistration_Could_not_create_user_profile {
            get {
                return ResourceManager.GetString("HomeController_GuestPayRegistration_Could_not_create_user_profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid email address or password..
        /// </summary>
        public static string HomeController_Invalid_email_address_or_password {
            get {
                return ResourceManager.GetString("HomeController_Invalid_email_address_or_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid login.
        /// </summary>
        public static string HomeController_invalid_login {
            get {
                return ResourceManager.GetString("HomeController_invalid_login", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This reset link has already been used to update the password for the account. Please request a new link using the Forget Password.
        /// </summary>
        public static string HomeController_PasswordReset_AlreadyUsedLink {
            get {
                return ResourceManager.GetString("HomeController_PasswordReset_AlreadyUsedLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This password reset link has expired. Please request a new link using the Forget Password.
        /// </summary>
        public static string HomeController_PasswordReset_ExpiredLink {
            get {
                return ResourceManager.GetString("HomeController_PasswordReset_ExpiredLink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit card expired.
        /// </summary>
        public static string HomeController_Pay_Credit_card_expired {
            get {
                return ResourceManager.GetString("HomeController_Pay_Credit_card_expired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to You must accept the terms and conditions to continue..
        /// </summary>
        public static string HomeController_Pay_Must_accept_terms {
            get {
                return ResourceManager.GetString("HomeController_Pay_Must_accept_terms", resourceCulture);
            }
        }
    }
}

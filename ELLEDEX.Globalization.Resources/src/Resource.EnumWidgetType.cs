namespace ELLEDEX.Globalization.Resources {
    
    
    public partial class Resource {

        public static string Enum_UsageUnit_MGAL {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_MGAL", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_MGAL_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_MGAL_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_MLbs {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_MLbs", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_MLbs_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_MLbs_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_MWh {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_MWh", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_MWh_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_MWh_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_pounds {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_pounds", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_pounds_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_pounds_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_TGal {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_TGal", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_therms {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_therms", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_therms_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_therms_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_ton_hours {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_ton_hours", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_ton_hours_abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_ton_hours_abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_Tonnes {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_Tonnes", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_Tonnes_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_Tonnes_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_tons {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_tons", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_tons_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_tons_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_UsageUnit_KGal_abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_UsageUnit_KGal_abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_UsageUnit_TGal_abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_UsageUnit_TGal_abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UtilityProcessStartType_Dependent {
            get {
                return ResourceManager.GetString("Enum_UtilityProcessStartType_Dependent", resourceCulture);
            }
        }
        
        public static string Enum_UtilityProcessStartType_Manual {
            get {
                return ResourceManager.GetString("Enum_UtilityProcessStartType_Manual", resourceCulture);
            }
        }
        
        public static string Enum_UtilityProcessStartType_OtherNonLoader {
            get {
                return ResourceManager.GetString("Enum_UtilityProcessStartType_OtherNonLoader", resourceCulture);
            }
        }
        
        public static string Enum_UtilityProcessStartType_PushDataLoad {
            get {
                return ResourceManager.GetString("Enum_UtilityProcessStartType_PushDataLoad", resourceCulture);
            }
        }
        
        public static string Enum_UtilityProcessStartType_Recurring {
            get {
                return ResourceManager.GetString("Enum_UtilityProcessStartType_Recurring", resourceCulture);
            }
        }
        
        public static string Enum_UtilityProcessStartType_Scheduled {
            get {
                return ResourceManager.GetString("Enum_UtilityProcessStartType_Scheduled", resourceCulture);
            }
        }
        
        public static string Enum_UtilityProcessStartType_StartType {
            get {
                return ResourceManager.GetString("Enum_UtilityProcessStartType_StartType", resourceCulture);
            }
        }
        
        public static string Enum_UtilityProcessStartType_Undefined {
            get {
                return ResourceManager.GetString("Enum_UtilityProcessStartType_Undefined", resourceCulture);
            }
        }
        
        public static string Enum_UtilityProcessStartType_WebApiUploadCmep {
            get {
                return ResourceManager.GetString("Enum_UtilityProcessStartType_WebApiUploadCmep", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Actions_Complete {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Actions_Complete", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Active_Campaign {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Active_Campaign", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Billed_Demand_Last_Month {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Billed_Demand_Last_Month", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Billed_Usage_Last_Month {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Billed_Usage_Last_Month", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Billing_Information {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Billing_Information", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_BillPeriodPowerFactor {
            get {
                return ResourceManager.GetString("Enum_WidgetType_BillPeriodPowerFactor", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Capital_Credit {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Capital_Credit", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Carbon_Footprint {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Carbon_Footprint", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Charges_Since_Last_Bill {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Charges_Since_Last_Bill", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Community_Solar {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Community_Solar", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Connect_Additional_Accounts {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Connect_Additional_Accounts", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Custom_Widget {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Custom_Widget", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Daily_Average {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Daily_Average", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Demand_Last_Month {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Demand_Last_Month", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Demand_Last_Week {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Demand_Last_Week", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Energy_Challenge {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Energy_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Energy_Profile_Completion {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Energy_Profile_Completion", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_ENERGY_STAR {
            get {
                return ResourceManager.GetString("Enum_WidgetType_ENERGY_STAR", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Energy_Star_EUI {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Energy_Star_EUI", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Highest_Billed_Demand {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Highest_Billed_Demand", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Highest_Billed_Usage {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Highest_Billed_Usage", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Latest_Daily_Demand {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Latest_Daily_Demand", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Latest_Daily_Power_Factor {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Latest_Daily_Power_Factor", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Latest_Daily_Usage {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Latest_Daily_Usage", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Latest_Demand_Read {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Latest_Demand_Read", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Latest_Reactive_Demand {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Latest_Reactive_Demand", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Lowest_Billed_Usage {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Lowest_Billed_Usage", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Max_Demand {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Max_Demand", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_On_Demand_Read {
            get {
                return ResourceManager.GetString("Enum_WidgetType_On_Demand_Read", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Other {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Other", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Pay_As_You_Go {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Pay_As_You_Go", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Pay_Bill {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Pay_Bill", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Peak_Demand_Events {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Peak_Demand_Events", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Peak_Time_Rebate {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Peak_Time_Rebate", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Projected_Bill {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Projected_Bill", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Property {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Property", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Property_Profile_Progress {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Property_Profile_Progress", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Rate_Comparison {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Rate_Comparison", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Record_Action {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Record_Action", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Remaining_Debt {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Remaining_Debt", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Request_Whole_Building_Data {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Request_Whole_Building_Data", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Scorecard {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Scorecard", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Single_Meter_Comparison {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Single_Meter_Comparison", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Team_Leaderboard {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Team_Leaderboard", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Tiered_Usage {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Tiered_Usage", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Time_Of_Rent {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Time_Of_Rent", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Total_Billed_Usage {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Total_Billed_Usage", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Usage {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Usage", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Usage_Average {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Usage_Average", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Usage_Last_Month {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Usage_Last_Month", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Usage_Last_Week {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Usage_Last_Week", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Usage_Since_Last_Bill {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Usage_Since_Last_Bill", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_WaterBudgetWidget {
            get {
                return ResourceManager.GetString("Enum_WidgetType_WaterBudgetWidget", resourceCulture);
            }
        }
        
        public static string Enum_WidgetType_Weather {
            get {
                return ResourceManager.GetString("Enum_WidgetType_Weather", resourceCulture);
            }
        }
        
        public static string Error_Error_email_body {
            get {
                return ResourceManager.GetString("Error_Error_email_body", resourceCulture);
            }
        }
        
        public static string Error_Error_email_subject {
            get {
                return ResourceManager.GetString("Error_Error_email_subject", resourceCulture);
            }
        }
        
        public static string Error_Error_Error {
            get {
                return ResourceManager.GetString("Error_Error_Error", resourceCulture);
            }
        }
        
        public static string Error_Error_Error_reference {
            get {
                return ResourceManager.GetString("Error_Error_Error_reference", resourceCulture);
            }
        }
        
        public static string Error_Error_log_off {
            get {
                return ResourceManager.GetString("Error_Error_log_off", resourceCulture);
            }
        }
        
        public static string Error_Error_Message {
            get {
                return ResourceManager.GetString("Error_Error_Message", resourceCulture);
            }
        }
        
        public static string Error_Error_or {
            get {
                return ResourceManager.GetString("Error_Error_or", resourceCulture);
            }
        }
        
        public static string Error_Error_return_to_the_homepage {
            get {
                return ResourceManager.GetString("Error_Error_return_to_the_homepage", resourceCulture);
            }
        }
        
        public static string Error_Error_Source {
            get {
                return ResourceManager.GetString("Error_Error_Source", resourceCulture);
            }
        }
        
        public static string Error_Error_Stack_Trace {
            get {
                return ResourceManager.GetString("Error_Error_Stack_Trace", resourceCulture);
            }
        }
        
        public static string Error_Error_Temporarily_Unavailable {
            get {
                return ResourceManager.GetString("Error_Error_Temporarily_Unavailable", resourceCulture);
            }
        }
        
        public static string Error_Error_Url {
            get {
                return ResourceManager.GetString("Error_Error_Url", resourceCulture);
            }
        }
        
        public static string Error_Error_UserId {
            get {
                return ResourceManager.GetString("Error_Error_UserId", resourceCulture);
            }
        }
        
        public static string Error_Error_UtilityId {
            get {
                return ResourceManager.GetString("Error_Error_UtilityId", resourceCulture);
            }
        }
        
        public static string Error_Error_Were_sorry {
            get {
                return ResourceManager.GetString("Error_Error_Were_sorry", resourceCulture);
            }
        }
        
        public static string Error_Error_Weve_been_notified {
            get {
                return ResourceManager.GetString("Error_Error_Weve_been_notified", resourceCulture);
            }
        }
        
        public static string Error_Support_Email {
            get {
                return ResourceManager.GetString("Error_Support_Email", resourceCulture);
            }
        }
        
        public static string Exela_Document_Integration_No_Documents_Found {
            get {
                return ResourceManager.GetString("Exela_Document_Integration_No_Documents_Found", resourceCulture);
            }
        }
        
        public static string Filters_HandleAntiForgeryExceptionAttribute_Error_text {
            get {
                return ResourceManager.GetString("Filters_HandleAntiForgeryExceptionAttribute_Error_text", resourceCulture);
            }
        }
        
        public static string Filters_You_do_not_have_access_to_that_page {
            get {
                return ResourceManager.GetString("Filters_You_do_not_have_access_to_that_page", resourceCulture);
            }
        }
        
        public static string FixedRateType_Account {
            get {
                return ResourceManager.GetString("FixedRateType_Account", resourceCulture);
            }
        }
        
        public static string FixedRateType_Meter {
            get {
                return ResourceManager.GetString("FixedRateType_Meter", resourceCulture);
            }
        }
        
        public static string FixedRateType_None {
            get {
                return ResourceManager.GetString("FixedRateType_None", resourceCulture);
            }
        }
        
        public static string FixedRateType_ServiceLocation {
            get {
                return ResourceManager.GetString("FixedRateType_ServiceLocation", resourceCulture);
            }
        }
        
        public static string GetWholeBuildingDataContent_UserRequired {
            get {
                return ResourceManager.GetString("GetWholeBuildingDataContent_UserRequired", resourceCulture);
            }
        }
        
        public static string Global_Account_Abbr {
            get {
                return ResourceManager.GetString("Global_Account_Abbr", resourceCulture);
            }
        }
        
        public static string Global_Button_Add {
            get {
                return ResourceManager.GetString("Global_Button_Add", resourceCulture);
            }
        }
        
        public static string Global_Button_Back {
            get {
                return ResourceManager.GetString("Global_Button_Back", resourceCulture);
            }
        }
        
        public static string Global_Button_Cancel {
            get {
                return ResourceManager.GetString("Global_Button_Cancel", resourceCulture);
            }
        }
        
        public static string Global_Button_Close {
            get {
                return ResourceManager.GetString("Global_Button_Close", resourceCulture);
            }
        }
        
        public static string Global_Button_Confirm {
            get {
                return ResourceManager.GetString("Global_Button_Confirm", resourceCulture);
            }
        }
        
        public static string Global_Button_Continue {
            get {
                return ResourceManager.GetString("Global_Button_Continue", resourceCulture);
            }
        }
        
        public static string Global_Button_Delete {
            get {
                return ResourceManager.GetString("Global_Button_Delete", resourceCulture);
            }
        }
        
        public static string Global_Button_Download {
            get {
                return ResourceManager.GetString("Global_Button_Download", resourceCulture);
            }
        }
        
        public static string Global_Button_Edit {
            get {
                return ResourceManager.GetString("Global_Button_Edit", resourceCulture);
            }
        }
        
        public static string Global_Button_Exit {
            get {
                return ResourceManager.GetString("Global_Button_Exit", resourceCulture);
            }
        }
        
        public static string Global_Button_Go_Back {
            get {
                return ResourceManager.GetString("Global_Button_Go_Back", resourceCulture);
            }
        }
        
        public static string Global_Button_Next {
            get {
                return ResourceManager.GetString("Global_Button_Next", resourceCulture);
            }
        }
        
        public static string Global_Button_Ok {
            get {
                return ResourceManager.GetString("Global_Button_Ok", resourceCulture);
            }
        }
        
        public static string Global_Button_OK_Uppercase {
            get {
                return ResourceManager.GetString("Global_Button_OK_Uppercase", resourceCulture);
            }
        }
        
        public static string Global_Button_Pay_Bill {
            get {
                return ResourceManager.GetString("Global_Button_Pay_Bill", resourceCulture);
            }
        }
        
        public static string Global_Button_Previous {
            get {
                return ResourceManager.GetString("Global_Button_Previous", resourceCulture);
            }
        }
        
        public static string Global_Button_Reset {
            get {
                return ResourceManager.GetString("Global_Button_Reset", resourceCulture);
            }
        }
        
        public static string Global_Button_Restart {
            get {
                return ResourceManager.GetString("Global_Button_Restart", resourceCulture);
            }
        }
        
        public static string Global_Button_Save {
            get {
                return ResourceManager.GetString("Global_Button_Save", resourceCulture);
            }
        }
        
        public static string Global_Button_Save_Changes {
            get {
                return ResourceManager.GetString("Global_Button_Save_Changes", resourceCulture);
            }
        }
        
        public static string Global_Button_Submit {
            get {
                return ResourceManager.GetString("Global_Button_Submit", resourceCulture);
            }
        }
        
        public static string Global_Button_Update {
            get {
                return ResourceManager.GetString("Global_Button_Update", resourceCulture);
            }
        }
        
        public static string Global_Button_View {
            get {
                return ResourceManager.GetString("Global_Button_View", resourceCulture);
            }
        }
        
        public static string Global_Document_not_found {
            get {
                return ResourceManager.GetString("Global_Document_not_found", resourceCulture);
            }
        }
        
        public static string Global_Expiration_Date_Year {
            get {
                return ResourceManager.GetString("Global_Expiration_Date_Year", resourceCulture);
            }
        }
        
        public static string Global_Failed_Initialize_Session {
            get {
                return ResourceManager.GetString("Global_Failed_Initialize_Session", resourceCulture);
            }
        }
        
        public static string Global_Friday {
            get {
                return ResourceManager.GetString("Global_Friday", resourceCulture);
            }
        }
        
        public static string Global_Friday_Abbr {
            get {
                return ResourceManager.GetString("Global_Friday_Abbr", resourceCulture);
            }
        }
        
        public static string Global_Html_Page_Title {
            get {
                return ResourceManager.GetString("Global_Html_Page_Title", resourceCulture);
            }
        }
        
        public static string Global_Image_Correct_AltText {
            get {
                return ResourceManager.GetString("Global_Image_Correct_AltText", resourceCulture);
            }
        }
        
        public static string Global_MeterNumber_PrependText {
            get {
                return ResourceManager.GetString("Global_MeterNumber_PrependText", resourceCulture);
            }
        }
        
        public static string Global_Monday {
            get {
                return ResourceManager.GetString("Global_Monday", resourceCulture);
            }
        }
        
        public static string Global_Monday_Abbr {
            get {
                return ResourceManager.GetString("Global_Monday_Abbr", resourceCulture);
            }
        }
        
        public static string Global_Payment_Service_Unavailable {
            get {
                return ResourceManager.GetString("Global_Payment_Service_Unavailable", resourceCulture);
            }
        }
        
        public static string Global_Refresh {
            get {
                return ResourceManager.GetString("Global_Refresh", resourceCulture);
            }
        }
        
        public static string Global_Saturday {
            get {
                return ResourceManager.GetString("Global_Saturday", resourceCulture);
            }
        }
        
        public static string Global_Saturday_Abbr {
            get {
                return ResourceManager.GetString("Global_Saturday_Abbr", resourceCulture);
            }
        }
        
        public static string Global_Select_Payment_Processing_Types_Group {
            get {
                return ResourceManager.GetString("Global_Select_Payment_Processing_Types_Group", resourceCulture);
            }
        }
        
        public static string Global_Sunday {
            get {
                return ResourceManager.GetString("Global_Sunday", resourceCulture);
            }
        }
        
        public static string Global_Sunday_Abbr {
            get {
                return ResourceManager.GetString("Global_Sunday_Abbr", resourceCulture);
            }
        }
        
        public static string Global_Text_above {
            get {
                return ResourceManager.GetString("Global_Text_above", resourceCulture);
            }
        }
        
        public static string Global_Text_Account {
            get {
                return ResourceManager.GetString("Global_Text_Account", resourceCulture);
            }
        }
        
        public static string Global_Text_Account_Information {
            get {
                return ResourceManager.GetString("Global_Text_Account_Information", resourceCulture);
            }
        }
        
        public static string Global_Text_Account_Number {
            get {
                return ResourceManager.GetString("Global_Text_Account_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Account_Number_with_space {
            get {
                return ResourceManager.GetString("Global_Text_Account_Number_with_space", resourceCulture);
            }
        }
        
        public static string Global_Text_AccountNumber {
            get {
                return ResourceManager.GetString("Global_Text_AccountNumber", resourceCulture);
            }
        }
        
        public static string Global_Text_Add {
            get {
                return ResourceManager.GetString("Global_Text_Add", resourceCulture);
            }
        }
        
        public static string Global_Text_Address {
            get {
                return ResourceManager.GetString("Global_Text_Address", resourceCulture);
            }
        }
        
        public static string Global_Text_Address_Line_1 {
            get {
                return ResourceManager.GetString("Global_Text_Address_Line_1", resourceCulture);
            }
        }
        
        public static string Global_Text_Address_Line_2 {
            get {
                return ResourceManager.GetString("Global_Text_Address_Line_2", resourceCulture);
            }
        }
        
        public static string Global_Text_Admin {
            get {
                return ResourceManager.GetString("Global_Text_Admin", resourceCulture);
            }
        }
        
        public static string Global_Text_All {
            get {
                return ResourceManager.GetString("Global_Text_All", resourceCulture);
            }
        }
        
        public static string Global_Text_All_Meters {
            get {
                return ResourceManager.GetString("Global_Text_All_Meters", resourceCulture);
            }
        }
        
        public static string Global_Text_All_Properties {
            get {
                return ResourceManager.GetString("Global_Text_All_Properties", resourceCulture);
            }
        }
        
        public static string Global_Text_All_Usage {
            get {
                return ResourceManager.GetString("Global_Text_All_Usage", resourceCulture);
            }
        }
        
        public static string Global_Text_Amount {
            get {
                return ResourceManager.GetString("Global_Text_Amount", resourceCulture);
            }
        }
        
        public static string Global_Text_and {
            get {
                return ResourceManager.GetString("Global_Text_and", resourceCulture);
            }
        }
        
        public static string Global_Text_Answer {
            get {
                return ResourceManager.GetString("Global_Text_Answer", resourceCulture);
            }
        }
        
        public static string Global_Text_Area_Code {
            get {
                return ResourceManager.GetString("Global_Text_Area_Code", resourceCulture);
            }
        }
        
        public static string Global_Text_At {
            get {
                return ResourceManager.GetString("Global_Text_At", resourceCulture);
            }
        }
        
        public static string Global_Text_Authorization {
            get {
                return ResourceManager.GetString("Global_Text_Authorization", resourceCulture);
            }
        }
        
        public static string Global_Text_AutoPay_Scheduled {
            get {
                return ResourceManager.GetString("Global_Text_AutoPay_Scheduled", resourceCulture);
            }
        }
        
        public static string Global_Text_Balance {
            get {
                return ResourceManager.GetString("Global_Text_Balance", resourceCulture);
            }
        }
        
        public static string Global_Text_Bank_Account {
            get {
                return ResourceManager.GetString("Global_Text_Bank_Account", resourceCulture);
            }
        }
        
        public static string Global_Text_Bank_Account_Number {
            get {
                return ResourceManager.GetString("Global_Text_Bank_Account_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Bill {
            get {
                return ResourceManager.GetString("Global_Text_Bill", resourceCulture);
            }
        }
        
        public static string Global_Text_Billing_Information {
            get {
                return ResourceManager.GetString("Global_Text_Billing_Information", resourceCulture);
            }
        }
        
        public static string Global_Text_Business_Phone {
            get {
                return ResourceManager.GetString("Global_Text_Business_Phone", resourceCulture);
            }
        }
        
        public static string Global_Text_Carrier {
            get {
                return ResourceManager.GetString("Global_Text_Carrier", resourceCulture);
            }
        }
        
        public static string Global_Text_Celsius {
            get {
                return ResourceManager.GetString("Global_Text_Celsius", resourceCulture);
            }
        }
        
        public static string Global_Text_Change_Date {
            get {
                return ResourceManager.GetString("Global_Text_Change_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_City {
            get {
                return ResourceManager.GetString("Global_Text_City", resourceCulture);
            }
        }
        
        public static string Global_Text_Comments {
            get {
                return ResourceManager.GetString("Global_Text_Comments", resourceCulture);
            }
        }
        
        public static string Global_Text_Commercial {
            get {
                return ResourceManager.GetString("Global_Text_Commercial", resourceCulture);
            }
        }
        
        public static string Global_Text_Communication_Preferences {
            get {
                return ResourceManager.GetString("Global_Text_Communication_Preferences", resourceCulture);
            }
        }
        
        public static string Global_Text_Community_Solar {
            get {
                return ResourceManager.GetString("Global_Text_Community_Solar", resourceCulture);
            }
        }
        
        public static string Global_Text_Community_Solar_Weltera {
            get {
                return ResourceManager.GetString("Global_Text_Community_Solar_Weltera", resourceCulture);
            }
        }
        
        public static string Global_Text_Complete {
            get {
                return ResourceManager.GetString("Global_Text_Complete", resourceCulture);
            }
        }
        
        public static string Global_Text_Completed {
            get {
                return ResourceManager.GetString("Global_Text_Completed", resourceCulture);
            }
        }
        
        public static string Global_Text_Config {
            get {
                return ResourceManager.GetString("Global_Text_Config", resourceCulture);
            }
        }
        
        public static string Global_Text_Configuration_Type {
            get {
                return ResourceManager.GetString("Global_Text_Configuration_Type", resourceCulture);
            }
        }
        
        public static string Global_Text_Confirm_Bank_Account_Number {
            get {
                return ResourceManager.GetString("Global_Text_Confirm_Bank_Account_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Confirm_Bank_Account_Number_Compare_Error {
            get {
                return ResourceManager.GetString("Global_Text_Confirm_Bank_Account_Number_Compare_Error", resourceCulture);
            }
        }
        
        public static string Global_Text_Confirm_Email_Address {
            get {
                return ResourceManager.GetString("Global_Text_Confirm_Email_Address", resourceCulture);
            }
        }
        
        public static string Global_Text_Confirm_Password {
            get {
                return ResourceManager.GetString("Global_Text_Confirm_Password", resourceCulture);
            }
        }
        
        public static string Global_Text_Confirm_Password_is_required {
            get {
                return ResourceManager.GetString("Global_Text_Confirm_Password_is_required", resourceCulture);
            }
        }
        
        public static string Global_Text_Confirmation {
            get {
                return ResourceManager.GetString("Global_Text_Confirmation", resourceCulture);
            }
        }
        
        public static string Global_Text_Connect {
            get {
                return ResourceManager.GetString("Global_Text_Connect", resourceCulture);
            }
        }
        
        public static string Global_Text_Consumer_Id {
            get {
                return ResourceManager.GetString("Global_Text_Consumer_Id", resourceCulture);
            }
        }
    }
}

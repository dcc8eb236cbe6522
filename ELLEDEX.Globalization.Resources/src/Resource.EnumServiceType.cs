namespace ELLEDEX.Globalization.Resources {
    public partial class Resource {
        
        public static string Enum_Report_Off_Schedule_Water_Violations {
            get {
                return ResourceManager.GetString("Enum_Report_Off_Schedule_Water_Violations", resourceCulture);
            }
        }
        
        public static string Enum_Report_OMS_Activity {
            get {
                return ResourceManager.GetString("Enum_Report_OMS_Activity", resourceCulture);
            }
        }
        
        public static string Enum_Report_OMS_Reported_Outages {
            get {
                return ResourceManager.GetString("Enum_Report_OMS_Reported_Outages", resourceCulture);
            }
        }
        
        public static string Enum_Report_Paperless_Enrollment {
            get {
                return ResourceManager.GetString("Enum_Report_Paperless_Enrollment", resourceCulture);
            }
        }
        
        public static string Enum_Report_Pay_As_You_Go {
            get {
                return ResourceManager.GetString("Enum_Report_Pay_As_You_Go", resourceCulture);
            }
        }
        
        public static string Enum_Report_Pay_As_You_Go_Users {
            get {
                return ResourceManager.GetString("Enum_Report_Pay_As_You_Go_Users", resourceCulture);
            }
        }
        
        public static string Enum_Report_Payment_Error {
            get {
                return ResourceManager.GetString("Enum_Report_Payment_Error", resourceCulture);
            }
        }
        
        public static string Enum_Report_Payment_Integration_Errors {
            get {
                return ResourceManager.GetString("Enum_Report_Payment_Integration_Errors", resourceCulture);
            }
        }
        
        public static string Enum_Report_Payment_made {
            get {
                return ResourceManager.GetString("Enum_Report_Payment_made", resourceCulture);
            }
        }
        
        public static string Enum_Report_PowerFactor {
            get {
                return ResourceManager.GetString("Enum_Report_PowerFactor", resourceCulture);
            }
        }
        
        public static string Enum_Report_Program_Activity {
            get {
                return ResourceManager.GetString("Enum_Report_Program_Activity", resourceCulture);
            }
        }
        
        public static string Enum_Report_Program_Enrollment {
            get {
                return ResourceManager.GetString("Enum_Report_Program_Enrollment", resourceCulture);
            }
        }
        
        public static string Enum_Report_Program_Inventory {
            get {
                return ResourceManager.GetString("Enum_Report_Program_Inventory", resourceCulture);
            }
        }
        
        public static string Enum_Report_Program_Subscriptions {
            get {
                return ResourceManager.GetString("Enum_Report_Program_Subscriptions", resourceCulture);
            }
        }
        
        public static string Enum_Report_Program_Waitlist {
            get {
                return ResourceManager.GetString("Enum_Report_Program_Waitlist", resourceCulture);
            }
        }
        
        public static string Enum_Report_ProgramEvents {
            get {
                return ResourceManager.GetString("Enum_Report_ProgramEvents", resourceCulture);
            }
        }
        
        public static string Enum_Report_ProgramNotificationSettings {
            get {
                return ResourceManager.GetString("Enum_Report_ProgramNotificationSettings", resourceCulture);
            }
        }
        
        public static string Enum_Report_Property_Profile {
            get {
                return ResourceManager.GetString("Enum_Report_Property_Profile", resourceCulture);
            }
        }
        
        public static string Enum_Report_Real_Time_Device_Status {
            get {
                return ResourceManager.GetString("Enum_Report_Real_Time_Device_Status", resourceCulture);
            }
        }
        
        public static string Enum_Report_ReassignedNumbers {
            get {
                return ResourceManager.GetString("Enum_Report_ReassignedNumbers", resourceCulture);
            }
        }
        
        public static string Enum_Report_Registered_Users {
            get {
                return ResourceManager.GetString("Enum_Report_Registered_Users", resourceCulture);
            }
        }
        
        public static string Enum_Report_Same_kW_as_Previous_Month {
            get {
                return ResourceManager.GetString("Enum_Report_Same_kW_as_Previous_Month", resourceCulture);
            }
        }
        
        public static string Enum_Report_Scheduled_Payments_Failed {
            get {
                return ResourceManager.GetString("Enum_Report_Scheduled_Payments_Failed", resourceCulture);
            }
        }
        
        public static string Enum_Report_Scorecard {
            get {
                return ResourceManager.GetString("Enum_Report_Scorecard", resourceCulture);
            }
        }
        
        public static string Enum_Report_Secondary_User_History {
            get {
                return ResourceManager.GetString("Enum_Report_Secondary_User_History", resourceCulture);
            }
        }
        
        public static string Enum_Report_SmsOptOut {
            get {
                return ResourceManager.GetString("Enum_Report_SmsOptOut", resourceCulture);
            }
        }
        
        public static string Enum_Report_Solar_Bill_Credit {
            get {
                return ResourceManager.GetString("Enum_Report_Solar_Bill_Credit", resourceCulture);
            }
        }
        
        public static string Enum_Report_Solar_Subscriptions {
            get {
                return ResourceManager.GetString("Enum_Report_Solar_Subscriptions", resourceCulture);
            }
        }
        
        public static string Enum_Report_System_Users {
            get {
                return ResourceManager.GetString("Enum_Report_System_Users", resourceCulture);
            }
        }
        
        public static string Enum_Report_Usage {
            get {
                return ResourceManager.GetString("Enum_Report_Usage", resourceCulture);
            }
        }
        
        public static string Enum_Report_Usage_Audit {
            get {
                return ResourceManager.GetString("Enum_Report_Usage_Audit", resourceCulture);
            }
        }
        
        public static string Enum_Report_User_Activity {
            get {
                return ResourceManager.GetString("Enum_Report_User_Activity", resourceCulture);
            }
        }
        
        public static string Enum_Report_User_Reports {
            get {
                return ResourceManager.GetString("Enum_Report_User_Reports", resourceCulture);
            }
        }
        
        public static string Enum_Report_Whole_Building_Properties {
            get {
                return ResourceManager.GetString("Enum_Report_Whole_Building_Properties", resourceCulture);
            }
        }
        
        public static string Enum_Report_Zero_kW {
            get {
                return ResourceManager.GetString("Enum_Report_Zero_kW", resourceCulture);
            }
        }
        
        public static string Enum_SecondaryPermission_Edit_Account {
            get {
                return ResourceManager.GetString("Enum_SecondaryPermission_Edit_Account", resourceCulture);
            }
        }
        
        public static string Enum_SecondaryPermission_Make_Payments {
            get {
                return ResourceManager.GetString("Enum_SecondaryPermission_Make_Payments", resourceCulture);
            }
        }
        
        public static string Enum_SecretQuestion_Father_middle {
            get {
                return ResourceManager.GetString("Enum_SecretQuestion_Father_middle", resourceCulture);
            }
        }
        
        public static string Enum_SecretQuestion_First_School {
            get {
                return ResourceManager.GetString("Enum_SecretQuestion_First_School", resourceCulture);
            }
        }
        
        public static string Enum_SecretQuestion_Pet_name {
            get {
                return ResourceManager.GetString("Enum_SecretQuestion_Pet_name", resourceCulture);
            }
        }
        
        public static string Enum_SecretQuestion_School_mascot {
            get {
                return ResourceManager.GetString("Enum_SecretQuestion_School_mascot", resourceCulture);
            }
        }
        
        public static string Enum_SecretQuestion_What_maiden {
            get {
                return ResourceManager.GetString("Enum_SecretQuestion_What_maiden", resourceCulture);
            }
        }
        
        public static string Enum_SecretQuestion_What_street {
            get {
                return ResourceManager.GetString("Enum_SecretQuestion_What_street", resourceCulture);
            }
        }
        
        public static string Enum_ServiceOption_Account_Information {
            get {
                return ResourceManager.GetString("Enum_ServiceOption_Account_Information", resourceCulture);
            }
        }
        
        public static string Enum_ServiceOption_Billing_Information {
            get {
                return ResourceManager.GetString("Enum_ServiceOption_Billing_Information", resourceCulture);
            }
        }
        
        public static string Enum_ServiceOption_Customer_Information {
            get {
                return ResourceManager.GetString("Enum_ServiceOption_Customer_Information", resourceCulture);
            }
        }
        
        public static string Enum_ServiceOption_Mailing_Information {
            get {
                return ResourceManager.GetString("Enum_ServiceOption_Mailing_Information", resourceCulture);
            }
        }
        
        public static string Enum_ServiceOption_Service_Date {
            get {
                return ResourceManager.GetString("Enum_ServiceOption_Service_Date", resourceCulture);
            }
        }
        
        public static string Enum_ServiceOption_Service_Information {
            get {
                return ResourceManager.GetString("Enum_ServiceOption_Service_Information", resourceCulture);
            }
        }
        
        public static string Enum_ServiceOption_Service_Option {
            get {
                return ResourceManager.GetString("Enum_ServiceOption_Service_Option", resourceCulture);
            }
        }
        
        public static string Enum_ServiceOption_User_Information {
            get {
                return ResourceManager.GetString("Enum_ServiceOption_User_Information", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Billing {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Billing", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Coal_Anthracite {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Coal_Anthracite", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Coal_Bituminous {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Coal_Bituminous", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Coal_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Coal_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Coal_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Coal_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Coke {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Coke", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Coke_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Coke_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Coke_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Coke_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Diesel {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Diesel", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Diesel_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Diesel_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Diesel_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Diesel_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Billing_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Billing_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Chilled_Water_Absorption_Chiller_using_Natural_Gas {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Chilled_Water_Absorption_Chiller_using_Natural_Gas", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Chilled_Water_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Chilled_Water_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Chilled_Water_Electric_Driven_Chiller {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Chilled_Water_Electric_Driven_Chiller", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Chilled_Water_Engine_Driven_Chiller_using_Natural_Gas {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Chilled_Water_Engine_Driven_Chiller_using_Natural_Gas", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Chilled_Water_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Chilled_Water_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Chilled_Water_Other {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Chilled_Water_Other", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Hot_Water {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Hot_Water", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Hot_Water_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Hot_Water_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Hot_Water_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Hot_Water_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Steam {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Steam", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Steam_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Steam_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Steam_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Steam_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_District_Wood_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_District_Wood_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Energy_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Energy_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Energy_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Energy_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Fuel_Oil_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Fuel_Oil_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Fuel_Oil_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Fuel_Oil_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Fuel_Oil_No_1 {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Fuel_Oil_No_1", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Fuel_Oil_No_2 {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Fuel_Oil_No_2", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Fuel_Oil_No_3 {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Fuel_Oil_No_3", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Fuel_Oil_No_4 {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Fuel_Oil_No_4", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Gas_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Gas_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Gas_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Gas_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Kerosene {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Kerosene", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Kerosene_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Kerosene_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Kerosene_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Kerosene_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Propane {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Propane", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Propane_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Propane_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Propane_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Propane_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Refuse {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Refuse", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Refuse_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Refuse_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Sewer {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Sewer", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Sewer_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Sewer_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Water_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Water_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Water_Marker {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Water_Marker", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Wood {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Wood", resourceCulture);
            }
        }
        
        public static string Enum_ServiceType_Wood_Challenge {
            get {
                return ResourceManager.GetString("Enum_ServiceType_Wood_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_UsageDirection_Delivered {
            get {
                return ResourceManager.GetString("Enum_UsageDirection_Delivered", resourceCulture);
            }
        }
        
        public static string Enum_UsageDirection_Received {
            get {
                return ResourceManager.GetString("Enum_UsageDirection_Received", resourceCulture);
            }
        }
        
        public static string Enum_UsageDownloadFormat_CSV {
            get {
                return ResourceManager.GetString("Enum_UsageDownloadFormat_CSV", resourceCulture);
            }
        }
        
        public static string Enum_UsageDownloadFormat_Green_Button {
            get {
                return ResourceManager.GetString("Enum_UsageDownloadFormat_Green_Button", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_1_Minute {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_1_Minute", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_1_Minute_Desc {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_1_Minute_Desc", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_15_Minute {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_15_Minute", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_15_Minute_Desc {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_15_Minute_Desc", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_30_Minute {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_30_Minute", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_30_Minute_Desc {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_30_Minute_Desc", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_5_Minute {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_5_Minute", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_5_Minute_Desc {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_5_Minute_Desc", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_Billing {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_Billing", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_Billing_Desc {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_Billing_Desc", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_Daily {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_Daily", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_Daily_Desc {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_Daily_Desc", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_Hourly {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_Hourly", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_Hourly_Desc {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_Hourly_Desc", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_Monthly {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_Monthly", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_Monthly_Desc {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_Monthly_Desc", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_Weekly {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_Weekly", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_Weekly_Desc {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_Weekly_Desc", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_Yearly {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_Yearly", resourceCulture);
            }
        }
        
        public static string Enum_UsageInterval_Yearly_Desc {
            get {
                return ResourceManager.GetString("Enum_UsageInterval_Yearly_Desc", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_15_Minute_by_Day {
            get {
                return ResourceManager.GetString("Enum_UsageRange_15_Minute_by_Day", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_30_Minute_by_Day {
            get {
                return ResourceManager.GetString("Enum_UsageRange_30_Minute_by_Day", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_Bill_by_Year {
            get {
                return ResourceManager.GetString("Enum_UsageRange_Bill_by_Year", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_Day_by_Month {
            get {
                return ResourceManager.GetString("Enum_UsageRange_Day_by_Month", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_Day_by_Week {
            get {
                return ResourceManager.GetString("Enum_UsageRange_Day_by_Week", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_Hour_by_Day {
            get {
                return ResourceManager.GetString("Enum_UsageRange_Hour_by_Day", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_Month_by_Year {
            get {
                return ResourceManager.GetString("Enum_UsageRange_Month_by_Year", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_Show_15_Min_Usage_by_day {
            get {
                return ResourceManager.GetString("Enum_UsageRange_Show_15_Min_Usage_by_day", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_Show_30_min_usage_by_day {
            get {
                return ResourceManager.GetString("Enum_UsageRange_Show_30_min_usage_by_day", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_Show_annual_usage_by_month {
            get {
                return ResourceManager.GetString("Enum_UsageRange_Show_annual_usage_by_month", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_Show_daily_usage_by_hour {
            get {
                return ResourceManager.GetString("Enum_UsageRange_Show_daily_usage_by_hour", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_Show_monthly_usage_by_day {
            get {
                return ResourceManager.GetString("Enum_UsageRange_Show_monthly_usage_by_day", resourceCulture);
            }
        }
        
        public static string Enum_UsageRange_Show_weekly_usage_by_day {
            get {
                return ResourceManager.GetString("Enum_UsageRange_Show_weekly_usage_by_day", resourceCulture);
            }
        }
        
        public static string Enum_UsageType_Adjusted {
            get {
                return ResourceManager.GetString("Enum_UsageType_Adjusted", resourceCulture);
            }
        }
        
        public static string Enum_UsageType_Apparent_Consumption {
            get {
                return ResourceManager.GetString("Enum_UsageType_Apparent_Consumption", resourceCulture);
            }
        }
        
        public static string Enum_UsageType_Apparent_Demand {
            get {
                return ResourceManager.GetString("Enum_UsageType_Apparent_Demand", resourceCulture);
            }
        }
        
        public static string Enum_UsageType_Consumption {
            get {
                return ResourceManager.GetString("Enum_UsageType_Consumption", resourceCulture);
            }
        }
        
        public static string Enum_UsageType_DeltaT {
            get {
                return ResourceManager.GetString("Enum_UsageType_DeltaT", resourceCulture);
            }
        }
        
        public static string Enum_UsageType_Demand {
            get {
                return ResourceManager.GetString("Enum_UsageType_Demand", resourceCulture);
            }
        }
        
        public static string Enum_UsageType_Estimated_Consumption {
            get {
                return ResourceManager.GetString("Enum_UsageType_Estimated_Consumption", resourceCulture);
            }
        }
        
        public static string Enum_UsageType_Power_Factor {
            get {
                return ResourceManager.GetString("Enum_UsageType_Power_Factor", resourceCulture);
            }
        }
        
        public static string Enum_UsageType_Reactive_Consumption {
            get {
                return ResourceManager.GetString("Enum_UsageType_Reactive_Consumption", resourceCulture);
            }
        }
        
        public static string Enum_UsageType_Reactive_Demand {
            get {
                return ResourceManager.GetString("Enum_UsageType_Reactive_Demand", resourceCulture);
            }
        }
        
        public static string Enum_UsageType_Temperature {
            get {
                return ResourceManager.GetString("Enum_UsageType_Temperature", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_ccf {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_ccf", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_ccf_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_ccf_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_celsius {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_celsius", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_celsius_abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_celsius_abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_cf {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_cf", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_cf_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_cf_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_fahrenheit {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_fahrenheit", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_fahrenheit_abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_fahrenheit_abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_Gallons {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_Gallons", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_Gallons_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_Gallons_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_GJ {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_GJ", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_GWh {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_GWh", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_GWh_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_GWh_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_hcf {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_hcf", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_hcf_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_hcf_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_kBtu {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_kBtu", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_kBtu_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_kBtu_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_kcf {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_kcf", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_kcf_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_kcf_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_KGal {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_KGal", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_KGal_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_KGal_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_KLBs {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_KLBs", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_KLBs_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_KLBs_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_kWh {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_kWh", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_kWh_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_kWh_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_Liters {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_Liters", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_Liters_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_Liters_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_MBtu {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_MBtu", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_MBtu_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_MBtu_Abbreviation", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_MCF {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_MCF", resourceCulture);
            }
        }
        
        public static string Enum_UsageUnit_MCF_Abbreviation {
            get {
                return ResourceManager.GetString("Enum_UsageUnit_MCF_Abbreviation", resourceCulture);
            }
        }
    }
}

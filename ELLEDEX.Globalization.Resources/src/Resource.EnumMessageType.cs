namespace ELLEDEX.Globalization.Resources {
    public partial class Resource {
        
        public static string Enum_ColorType_MobileChartSeries {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileChartSeries", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileChartSeriesDark {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileChartSeriesDark", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileHeader {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileHeader", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileHeaderDark {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileHeaderDark", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileNavigationBarText {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileNavigationBarText", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileNavigationBarTextDark {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileNavigationBarTextDark", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileNavigationMenu {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileNavigationMenu", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileNavigationMenuDark {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileNavigationMenuDark", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileNavigationMenuText {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileNavigationMenuText", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileNavigationMenuTextDark {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileNavigationMenuTextDark", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobilePrimary {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobilePrimary", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobilePrimaryDark {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobilePrimaryDark", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileSecondary {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileSecondary", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileSecondaryDark {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileSecondaryDark", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileTextHighlight {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileTextHighlight", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_MobileTextHighlightDark {
            get {
                return ResourceManager.GetString("Enum_ColorType_MobileTextHighlightDark", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_TableHigh {
            get {
                return ResourceManager.GetString("Enum_ColorType_TableHigh", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_TableLow {
            get {
                return ResourceManager.GetString("Enum_ColorType_TableLow", resourceCulture);
            }
        }
        
        public static string Enum_ColorType_TieredUsage {
            get {
                return ResourceManager.GetString("Enum_ColorType_TieredUsage", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_2_Years_Ago {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_2_Years_Ago", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_3_Years_Ago {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_3_Years_Ago", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Average_Temperature {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Average_Temperature", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Bill_Period_Average {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Bill_Period_Average", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_DistrictChilledWaterOther_Challenge_Goal {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_DistrictChilledWaterOther_Challenge_Goal", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_DistrictHotWater_Challenge_Goal {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_DistrictHotWater_Challenge_Goal", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Energy_Challenge {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Energy_Challenge", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Energy_Challenge_Goal {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Energy_Challenge_Goal", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Gas_Challenge_Goal {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Gas_Challenge_Goal", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_High_Temperature {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_High_Temperature", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Humidity {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Humidity", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Last_Week {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Last_Week", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Last_Year {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Last_Year", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Low_Temperature {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Low_Temperature", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Neighborhood_Average {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Neighborhood_Average", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_None {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_None", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Precipitation_One_Hour {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Precipitation_One_Hour", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Single_Meter1 {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Single_Meter1", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Single_Meter2 {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Single_Meter2", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Utility_Average {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Utility_Average", resourceCulture);
            }
        }
        
        public static string Enum_ComparisonType_Water_Challenge_Goal {
            get {
                return ResourceManager.GetString("Enum_ComparisonType_Water_Challenge_Goal", resourceCulture);
            }
        }
        
        public static string Enum_CsrDashboard_TileType_Category_Integrations {
            get {
                return ResourceManager.GetString("Enum_CsrDashboard_TileType_Category_Integrations", resourceCulture);
            }
        }
        
        public static string Enum_CsrDashboard_TileType_Category_Users {
            get {
                return ResourceManager.GetString("Enum_CsrDashboard_TileType_Category_Users", resourceCulture);
            }
        }
        
        public static string Enum_CsrDashboard_TileType_DataloadErrors {
            get {
                return ResourceManager.GetString("Enum_CsrDashboard_TileType_DataloadErrors", resourceCulture);
            }
        }
        
        public static string Enum_CsrDashboard_TileType_Failed_Logins {
            get {
                return ResourceManager.GetString("Enum_CsrDashboard_TileType_Failed_Logins", resourceCulture);
            }
        }
        
        public static string Enum_CsrDashboard_TileType_Forgot_Passwords {
            get {
                return ResourceManager.GetString("Enum_CsrDashboard_TileType_Forgot_Passwords", resourceCulture);
            }
        }
        
        public static string Enum_CsrDashboard_TileType_IntegrationHealth {
            get {
                return ResourceManager.GetString("Enum_CsrDashboard_TileType_IntegrationHealth", resourceCulture);
            }
        }
        
        public static string Enum_CsrDashboard_TileType_Logins {
            get {
                return ResourceManager.GetString("Enum_CsrDashboard_TileType_Logins", resourceCulture);
            }
        }
        
        public static string Enum_CsrDashboard_TileType_Ping {
            get {
                return ResourceManager.GetString("Enum_CsrDashboard_TileType_Ping", resourceCulture);
            }
        }
        
        public static string Enum_CsrDashboard_TileType_Registrations {
            get {
                return ResourceManager.GetString("Enum_CsrDashboard_TileType_Registrations", resourceCulture);
            }
        }
        
        public static string Enum_Dashboard_Energy_Usage {
            get {
                return ResourceManager.GetString("Enum_Dashboard_Energy_Usage", resourceCulture);
            }
        }
        
        public static string Enum_Dashboard_Manage_Accounts {
            get {
                return ResourceManager.GetString("Enum_Dashboard_Manage_Accounts", resourceCulture);
            }
        }
        
        public static string Enum_DataType_Content {
            get {
                return ResourceManager.GetString("Enum_DataType_Content", resourceCulture);
            }
        }
        
        public static string Enum_DataType_Date_Time {
            get {
                return ResourceManager.GetString("Enum_DataType_Date_Time", resourceCulture);
            }
        }
        
        public static string Enum_DataType_Text {
            get {
                return ResourceManager.GetString("Enum_DataType_Text", resourceCulture);
            }
        }
        
        public static string Enum_EndUserPrivilege_Third_Party_Download {
            get {
                return ResourceManager.GetString("Enum_EndUserPrivilege_Third_Party_Download", resourceCulture);
            }
        }
        
        public static string Enum_EnergyMarkerType_Custom {
            get {
                return ResourceManager.GetString("Enum_EnergyMarkerType_Custom", resourceCulture);
            }
        }
        
        public static string Enum_EnergyMarkerType_Energy_Upgrade {
            get {
                return ResourceManager.GetString("Enum_EnergyMarkerType_Energy_Upgrade", resourceCulture);
            }
        }
        
        public static string Enum_EnergyMarkerType_Event {
            get {
                return ResourceManager.GetString("Enum_EnergyMarkerType_Event", resourceCulture);
            }
        }
        
        public static string Enum_EnergyMarkerType_Remodel {
            get {
                return ResourceManager.GetString("Enum_EnergyMarkerType_Remodel", resourceCulture);
            }
        }
        
        public static string Enum_EnergyMarkerType_Travel {
            get {
                return ResourceManager.GetString("Enum_EnergyMarkerType_Travel", resourceCulture);
            }
        }
        
        public static string Enum_IntegrationHealthStatus_Error {
            get {
                return ResourceManager.GetString("Enum_IntegrationHealthStatus_Error", resourceCulture);
            }
        }
        
        public static string Enum_IntegrationHealthStatus_Healthy {
            get {
                return ResourceManager.GetString("Enum_IntegrationHealthStatus_Healthy", resourceCulture);
            }
        }
        
        public static string Enum_IntegrationHealthStatus_NotConfigured {
            get {
                return ResourceManager.GetString("Enum_IntegrationHealthStatus_NotConfigured", resourceCulture);
            }
        }
        
        public static string Enum_IntegrationHealthStatus_NotImplemented {
            get {
                return ResourceManager.GetString("Enum_IntegrationHealthStatus_NotImplemented", resourceCulture);
            }
        }
        
        public static string Enum_IntegrationHealthStatus_Slow {
            get {
                return ResourceManager.GetString("Enum_IntegrationHealthStatus_Slow", resourceCulture);
            }
        }
        
        public static string Enum_IntegrationHealthStatus_Timeout {
            get {
                return ResourceManager.GetString("Enum_IntegrationHealthStatus_Timeout", resourceCulture);
            }
        }
        
        public static string Enum_IntegrationHealthStatus_Unknown {
            get {
                return ResourceManager.GetString("Enum_IntegrationHealthStatus_Unknown", resourceCulture);
            }
        }
        
        public static string Enum_IntegrationHealthStatus_Unreachable {
            get {
                return ResourceManager.GetString("Enum_IntegrationHealthStatus_Unreachable", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryStatus_Canceled {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryStatus_Canceled", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryStatus_Failed {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryStatus_Failed", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryStatus_Pending {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryStatus_Pending", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryStatus_Posted {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryStatus_Posted", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryStatus_Scheduled {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryStatus_Scheduled", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Automatic_Adjustment {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Automatic_Adjustment", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Automatic_Debt_Repayment_Transfer {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Automatic_Debt_Repayment_Transfer", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Capital_Credit {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Capital_Credit", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_CityTax {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_CityTax", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Close_Account {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Close_Account", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Create_Account {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Create_Account", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Credit {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Credit", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Debt_Payment {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Debt_Payment", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Document {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Document", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Energy_Charge_Adjustment {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Energy_Charge_Adjustment", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Energy_Consumption {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Energy_Consumption", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Fee {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Fee", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Manual_Adjustment {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Manual_Adjustment", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Manual_Debt_Payment {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Manual_Debt_Payment", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Manual_Debt_Repayment_Transfer {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Manual_Debt_Repayment_Transfer", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Payment {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Payment", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Program_Adjustment {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Program_Adjustment", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Program_Payment {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Program_Payment", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Program_Usage {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Program_Usage", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Reconciliation {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Reconciliation", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Scheduled_Payment {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Scheduled_Payment", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Service_Charge {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Service_Charge", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Tax {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Tax", resourceCulture);
            }
        }
        
        public static string Enum_LedgerEntryType_Variable_Charges {
            get {
                return ResourceManager.GetString("Enum_LedgerEntryType_Variable_Charges", resourceCulture);
            }
        }
        
        public static string Enum_Manage_Schedule {
            get {
                return ResourceManager.GetString("Enum_Manage_Schedule", resourceCulture);
            }
        }
        
        public static string Enum_MessageListCriterionType_Blank_Class_Code {
            get {
                return ResourceManager.GetString("Enum_MessageListCriterionType_Blank_Class_Code", resourceCulture);
            }
        }
        
        public static string Enum_MessageListCriterionType_Class_Code {
            get {
                return ResourceManager.GetString("Enum_MessageListCriterionType_Class_Code", resourceCulture);
            }
        }
        
        public static string Enum_MessageListCriterionType_Map {
            get {
                return ResourceManager.GetString("Enum_MessageListCriterionType_Map", resourceCulture);
            }
        }
        
        public static string Enum_MessageListCriterionType_Outage_Status {
            get {
                return ResourceManager.GetString("Enum_MessageListCriterionType_Outage_Status", resourceCulture);
            }
        }
        
        public static string Enum_MessageListCriterionType_Premise_City {
            get {
                return ResourceManager.GetString("Enum_MessageListCriterionType_Premise_City", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Auto_Pay_Enrollment_Alert {
            get {
                return ResourceManager.GetString("Enum_MessageType_Auto_Pay_Enrollment_Alert", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Auto_Pay_Less_Than_Min_Payment {
            get {
                return ResourceManager.GetString("Enum_MessageType_Auto_Pay_Less_Than_Min_Payment", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Auto_Pay_More_Than_Max_Payment {
            get {
                return ResourceManager.GetString("Enum_MessageType_Auto_Pay_More_Than_Max_Payment", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Auto_Pay_Unenrollment_Alert {
            get {
                return ResourceManager.GetString("Enum_MessageType_Auto_Pay_Unenrollment_Alert", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Bill_Payment_Failed_Notification {
            get {
                return ResourceManager.GetString("Enum_MessageType_Bill_Payment_Failed_Notification", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Board_District_Outage_Email_New {
            get {
                return ResourceManager.GetString("Enum_MessageType_Board_District_Outage_Email_New", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Board_District_Outage_Email_Restored {
            get {
                return ResourceManager.GetString("Enum_MessageType_Board_District_Outage_Email_Restored", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Board_District_Outage_Email_Update {
            get {
                return ResourceManager.GetString("Enum_MessageType_Board_District_Outage_Email_Update", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Board_Outage_Email_New {
            get {
                return ResourceManager.GetString("Enum_MessageType_Board_Outage_Email_New", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Board_Outage_Email_Update {
            get {
                return ResourceManager.GetString("Enum_MessageType_Board_Outage_Email_Update", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Board_Outage_Restored {
            get {
                return ResourceManager.GetString("Enum_MessageType_Board_Outage_Restored", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Burst_Leak_Alert {
            get {
                return ResourceManager.GetString("Enum_MessageType_Burst_Leak_Alert", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Continuous_Leak_Alert {
            get {
                return ResourceManager.GetString("Enum_MessageType_Continuous_Leak_Alert", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_DataloaderAlert {
            get {
                return ResourceManager.GetString("Enum_MessageType_DataloaderAlert", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Due_Date_Reminder_Notification {
            get {
                return ResourceManager.GetString("Enum_MessageType_Due_Date_Reminder_Notification", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Energy_Challenge_Alert {
            get {
                return ResourceManager.GetString("Enum_MessageType_Energy_Challenge_Alert", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Error_Log_Alert {
            get {
                return ResourceManager.GetString("Enum_MessageType_Error_Log_Alert", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_ESPM_Permission_Change {
            get {
                return ResourceManager.GetString("Enum_MessageType_ESPM_Permission_Change", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Event_Cancelled {
            get {
                return ResourceManager.GetString("Enum_MessageType_Event_Cancelled", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Event_End {
            get {
                return ResourceManager.GetString("Enum_MessageType_Event_End", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Event_Reminder_One {
            get {
                return ResourceManager.GetString("Enum_MessageType_Event_Reminder_One", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Event_Reminder_Two {
            get {
                return ResourceManager.GetString("Enum_MessageType_Event_Reminder_Two", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Event_Results {
            get {
                return ResourceManager.GetString("Enum_MessageType_Event_Results", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Event_Scheduled {
            get {
                return ResourceManager.GetString("Enum_MessageType_Event_Scheduled", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Event_Start {
            get {
                return ResourceManager.GetString("Enum_MessageType_Event_Start", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Expired_Credit_Card_Alert {
            get {
                return ResourceManager.GetString("Enum_MessageType_Expired_Credit_Card_Alert", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Failed_Scheduled_Payment {
            get {
                return ResourceManager.GetString("Enum_MessageType_Failed_Scheduled_Payment", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Forgot_Password {
            get {
                return ResourceManager.GetString("Enum_MessageType_Forgot_Password", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Forgot_Password_Deprecated {
            get {
                return ResourceManager.GetString("Enum_MessageType_Forgot_Password_Deprecated", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Home_Energy_Report {
            get {
                return ResourceManager.GetString("Enum_MessageType_Home_Energy_Report", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Idle_User_Notification {
            get {
                return ResourceManager.GetString("Enum_MessageType_Idle_User_Notification", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Integration_Log_Alert {
            get {
                return ResourceManager.GetString("Enum_MessageType_Integration_Log_Alert", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Intermittent_Leak_Alert {
            get {
                return ResourceManager.GetString("Enum_MessageType_Intermittent_Leak_Alert", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Message_Center {
            get {
                return ResourceManager.GetString("Enum_MessageType_Message_Center", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_New_Bill_Notification {
            get {
                return ResourceManager.GetString("Enum_MessageType_New_Bill_Notification", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_New_Document_Notification {
            get {
                return ResourceManager.GetString("Enum_MessageType_New_Document_Notification", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Notification_Settings_Changed {
            get {
                return ResourceManager.GetString("Enum_MessageType_Notification_Settings_Changed", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Off_Peak_Notification {
            get {
                return ResourceManager.GetString("Enum_MessageType_Off_Peak_Notification", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_OptIn_Confirmation {
            get {
                return ResourceManager.GetString("Enum_MessageType_OptIn_Confirmation", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Outage_Count_Threshold {
            get {
                return ResourceManager.GetString("Enum_MessageType_Outage_Count_Threshold", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Outage_Restore_Scheduled {
            get {
                return ResourceManager.GetString("Enum_MessageType_Outage_Restore_Scheduled", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Outage_Restore_Started {
            get {
                return ResourceManager.GetString("Enum_MessageType_Outage_Restore_Started", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Outage_Restore_Updated {
            get {
                return ResourceManager.GetString("Enum_MessageType_Outage_Restore_Updated", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Outage_Restored {
            get {
                return ResourceManager.GetString("Enum_MessageType_Outage_Restored", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_PaperlessEnrollment {
            get {
                return ResourceManager.GetString("Enum_MessageType_PaperlessEnrollment", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_PaperlessUnenrollment {
            get {
                return ResourceManager.GetString("Enum_MessageType_PaperlessUnenrollment", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Past_Due_Reminder_Notification {
            get {
                return ResourceManager.GetString("Enum_MessageType_Past_Due_Reminder_Notification", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Pay_As_You_Go_Low_Balance {
            get {
                return ResourceManager.GetString("Enum_MessageType_Pay_As_You_Go_Low_Balance", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Pay_As_You_Go_Meter_Disconnected {
            get {
                return ResourceManager.GetString("Enum_MessageType_Pay_As_You_Go_Meter_Disconnected", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Pay_As_You_Go_Zero_Balance {
            get {
                return ResourceManager.GetString("Enum_MessageType_Pay_As_You_Go_Zero_Balance", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_PAYG_Missing_Read_Email {
            get {
                return ResourceManager.GetString("Enum_MessageType_PAYG_Missing_Read_Email", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Payment_Applied_Notification {
            get {
                return ResourceManager.GetString("Enum_MessageType_Payment_Applied_Notification", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Payment_Receipt {
            get {
                return ResourceManager.GetString("Enum_MessageType_Payment_Receipt", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Program_Cancellation {
            get {
                return ResourceManager.GetString("Enum_MessageType_Program_Cancellation", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Program_Subscription {
            get {
                return ResourceManager.GetString("Enum_MessageType_Program_Subscription", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Registration {
            get {
                return ResourceManager.GetString("Enum_MessageType_Registration", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_SchedulePayment_Reminder_Notification {
            get {
                return ResourceManager.GetString("Enum_MessageType_SchedulePayment_Reminder_Notification", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Secondary_Access_Invitation {
            get {
                return ResourceManager.GetString("Enum_MessageType_Secondary_Access_Invitation", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Set_Password {
            get {
                return ResourceManager.GetString("Enum_MessageType_Set_Password", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Sms_Activation {
            get {
                return ResourceManager.GetString("Enum_MessageType_Sms_Activation", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_SmsHelp {
            get {
                return ResourceManager.GetString("Enum_MessageType_SmsHelp", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_SmsOptIn {
            get {
                return ResourceManager.GetString("Enum_MessageType_SmsOptIn", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_SmsOptOut {
            get {
                return ResourceManager.GetString("Enum_MessageType_SmsOptOut", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Start_Service {
            get {
                return ResourceManager.GetString("Enum_MessageType_Start_Service", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Stop_Service {
            get {
                return ResourceManager.GetString("Enum_MessageType_Stop_Service", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Support_Feedback {
            get {
                return ResourceManager.GetString("Enum_MessageType_Support_Feedback", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Threshold_Notification {
            get {
                return ResourceManager.GetString("Enum_MessageType_Threshold_Notification", resourceCulture);
            }
        }
        
        public static string Enum_MessageType_Threshold_Settings_Changed {
            get {
                return ResourceManager.GetString("Enum_MessageType_Threshold_Settings_Changed", resourceCulture);
            }
        }
    }
}

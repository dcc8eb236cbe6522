namespace ELLEDEX.Globalization.Resources {
    public partial class Resource {
        
        public static string Global_Text_Consumer_Name {
            get {
                return ResourceManager.GetString("Global_Text_Consumer_Name", resourceCulture);
            }
        }
        
        public static string Global_Text_Continue {
            get {
                return ResourceManager.GetString("Global_Text_Continue", resourceCulture);
            }
        }
        
        public static string Global_Text_Continuous {
            get {
                return ResourceManager.GetString("Global_Text_Continuous", resourceCulture);
            }
        }
        
        public static string Global_Text_Count {
            get {
                return ResourceManager.GetString("Global_Text_Count", resourceCulture);
            }
        }
        
        public static string Global_Text_Country {
            get {
                return ResourceManager.GetString("Global_Text_Country", resourceCulture);
            }
        }
        
        public static string Global_Text_Create_Date {
            get {
                return ResourceManager.GetString("Global_Text_Create_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_Created_Date {
            get {
                return ResourceManager.GetString("Global_Text_Created_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_Credit {
            get {
                return ResourceManager.GetString("Global_Text_Credit", resourceCulture);
            }
        }
        
        public static string Global_Text_Credit_Card {
            get {
                return ResourceManager.GetString("Global_Text_Credit_Card", resourceCulture);
            }
        }
        
        public static string Global_Text_Currency {
            get {
                return ResourceManager.GetString("Global_Text_Currency", resourceCulture);
            }
        }
        
        public static string Global_Text_Current_Date {
            get {
                return ResourceManager.GetString("Global_Text_Current_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_Custom {
            get {
                return ResourceManager.GetString("Global_Text_Custom", resourceCulture);
            }
        }
        
        public static string Global_Text_Custom_Notification {
            get {
                return ResourceManager.GetString("Global_Text_Custom_Notification", resourceCulture);
            }
        }
        
        public static string Global_Text_Customer_Information {
            get {
                return ResourceManager.GetString("Global_Text_Customer_Information", resourceCulture);
            }
        }
        
        public static string Global_Text_Customer_Name {
            get {
                return ResourceManager.GetString("Global_Text_Customer_Name", resourceCulture);
            }
        }
        
        public static string Global_Text_Customer_Number {
            get {
                return ResourceManager.GetString("Global_Text_Customer_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Daily_Usage {
            get {
                return ResourceManager.GetString("Global_Text_Daily_Usage", resourceCulture);
            }
        }
        
        public static string Global_Text_Dashboard {
            get {
                return ResourceManager.GetString("Global_Text_Dashboard", resourceCulture);
            }
        }
        
        public static string Global_Text_Date {
            get {
                return ResourceManager.GetString("Global_Text_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_Date_Created {
            get {
                return ResourceManager.GetString("Global_Text_Date_Created", resourceCulture);
            }
        }
        
        public static string Global_Text_Date_Of_Birth {
            get {
                return ResourceManager.GetString("Global_Text_Date_Of_Birth", resourceCulture);
            }
        }
        
        public static string Global_Text_Date_Range {
            get {
                return ResourceManager.GetString("Global_Text_Date_Range", resourceCulture);
            }
        }
        
        public static string Global_Text_Day {
            get {
                return ResourceManager.GetString("Global_Text_Day", resourceCulture);
            }
        }
        
        public static string Global_Text_Debt {
            get {
                return ResourceManager.GetString("Global_Text_Debt", resourceCulture);
            }
        }
        
        public static string Global_Text_Default {
            get {
                return ResourceManager.GetString("Global_Text_Default", resourceCulture);
            }
        }
        
        public static string Global_Text_Deleted_Date {
            get {
                return ResourceManager.GetString("Global_Text_Deleted_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_Description {
            get {
                return ResourceManager.GetString("Global_Text_Description", resourceCulture);
            }
        }
        
        public static string Global_Text_Deselect_All {
            get {
                return ResourceManager.GetString("Global_Text_Deselect_All", resourceCulture);
            }
        }
        
        public static string Global_Text_Desktop {
            get {
                return ResourceManager.GetString("Global_Text_Desktop", resourceCulture);
            }
        }
        
        public static string Global_Text_Details {
            get {
                return ResourceManager.GetString("Global_Text_Details", resourceCulture);
            }
        }
        
        public static string Global_Text_Disconnect {
            get {
                return ResourceManager.GetString("Global_Text_Disconnect", resourceCulture);
            }
        }
        
        public static string Global_Text_Drivers_License_Number {
            get {
                return ResourceManager.GetString("Global_Text_Drivers_License_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Drivers_License_State {
            get {
                return ResourceManager.GetString("Global_Text_Drivers_License_State", resourceCulture);
            }
        }
        
        public static string Global_Text_Due_Date {
            get {
                return ResourceManager.GetString("Global_Text_Due_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_Edit {
            get {
                return ResourceManager.GetString("Global_Text_Edit", resourceCulture);
            }
        }
        
        public static string Global_Text_EIN {
            get {
                return ResourceManager.GetString("Global_Text_EIN", resourceCulture);
            }
        }
        
        public static string Global_Text_Electric {
            get {
                return ResourceManager.GetString("Global_Text_Electric", resourceCulture);
            }
        }
        
        public static string Global_Text_Email {
            get {
                return ResourceManager.GetString("Global_Text_Email", resourceCulture);
            }
        }
        
        public static string Global_Text_Email_Address {
            get {
                return ResourceManager.GetString("Global_Text_Email_Address", resourceCulture);
            }
        }
        
        public static string Global_Text_Email_Address_is_required {
            get {
                return ResourceManager.GetString("Global_Text_Email_Address_is_required", resourceCulture);
            }
        }
        
        public static string Global_Text_Employer_Identification_Number {
            get {
                return ResourceManager.GetString("Global_Text_Employer_Identification_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Enabled {
            get {
                return ResourceManager.GetString("Global_Text_Enabled", resourceCulture);
            }
        }
        
        public static string Global_Text_End {
            get {
                return ResourceManager.GetString("Global_Text_End", resourceCulture);
            }
        }
        
        public static string Global_Text_End_Date {
            get {
                return ResourceManager.GetString("Global_Text_End_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_End_Time {
            get {
                return ResourceManager.GetString("Global_Text_End_Time", resourceCulture);
            }
        }
        
        public static string Global_Text_Error {
            get {
                return ResourceManager.GetString("Global_Text_Error", resourceCulture);
            }
        }
        
        public static string Global_Text_Estimated {
            get {
                return ResourceManager.GetString("Global_Text_Estimated", resourceCulture);
            }
        }
        
        public static string Global_Text_Estimated_Indicator {
            get {
                return ResourceManager.GetString("Global_Text_Estimated_Indicator", resourceCulture);
            }
        }
        
        public static string Global_Text_Estimated_kWh {
            get {
                return ResourceManager.GetString("Global_Text_Estimated_kWh", resourceCulture);
            }
        }
        
        public static string Global_Text_Event {
            get {
                return ResourceManager.GetString("Global_Text_Event", resourceCulture);
            }
        }
        
        public static string Global_Text_Event_Date {
            get {
                return ResourceManager.GetString("Global_Text_Event_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_Events_Program {
            get {
                return ResourceManager.GetString("Global_Text_Events_Program", resourceCulture);
            }
        }
        
        public static string Global_Text_Example {
            get {
                return ResourceManager.GetString("Global_Text_Example", resourceCulture);
            }
        }
        
        public static string Global_Text_Expired {
            get {
                return ResourceManager.GetString("Global_Text_Expired", resourceCulture);
            }
        }
        
        public static string Global_Text_External {
            get {
                return ResourceManager.GetString("Global_Text_External", resourceCulture);
            }
        }
        
        public static string Global_Text_Fahrenheit {
            get {
                return ResourceManager.GetString("Global_Text_Fahrenheit", resourceCulture);
            }
        }
        
        public static string Global_Text_False {
            get {
                return ResourceManager.GetString("Global_Text_False", resourceCulture);
            }
        }
        
        public static string Global_Text_Fax {
            get {
                return ResourceManager.GetString("Global_Text_Fax", resourceCulture);
            }
        }
        
        public static string Global_Text_Final {
            get {
                return ResourceManager.GetString("Global_Text_Final", resourceCulture);
            }
        }
        
        public static string Global_Text_First_Name {
            get {
                return ResourceManager.GetString("Global_Text_First_Name", resourceCulture);
            }
        }
        
        public static string Global_Text_For {
            get {
                return ResourceManager.GetString("Global_Text_For", resourceCulture);
            }
        }
        
        public static string Global_Text_Forwarding_Address {
            get {
                return ResourceManager.GetString("Global_Text_Forwarding_Address", resourceCulture);
            }
        }
        
        public static string Global_Text_From {
            get {
                return ResourceManager.GetString("Global_Text_From", resourceCulture);
            }
        }
        
        public static string Global_Text_Full_Name {
            get {
                return ResourceManager.GetString("Global_Text_Full_Name", resourceCulture);
            }
        }
        
        public static string Global_Text_General {
            get {
                return ResourceManager.GetString("Global_Text_General", resourceCulture);
            }
        }
        
        public static string Global_Text_Go {
            get {
                return ResourceManager.GetString("Global_Text_Go", resourceCulture);
            }
        }
        
        public static string Global_Text_Higher {
            get {
                return ResourceManager.GetString("Global_Text_Higher", resourceCulture);
            }
        }
        
        public static string Global_Text_History {
            get {
                return ResourceManager.GetString("Global_Text_History", resourceCulture);
            }
        }
        
        public static string Global_Text_Home_Phone {
            get {
                return ResourceManager.GetString("Global_Text_Home_Phone", resourceCulture);
            }
        }
        
        public static string Global_Text_House_or_building_number {
            get {
                return ResourceManager.GetString("Global_Text_House_or_building_number", resourceCulture);
            }
        }
        
        public static string Global_Text_Humidity {
            get {
                return ResourceManager.GetString("Global_Text_Humidity", resourceCulture);
            }
        }
        
        public static string Global_Text_Id {
            get {
                return ResourceManager.GetString("Global_Text_Id", resourceCulture);
            }
        }
        
        public static string Global_Text_Id_Number {
            get {
                return ResourceManager.GetString("Global_Text_Id_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Id_Type {
            get {
                return ResourceManager.GetString("Global_Text_Id_Type", resourceCulture);
            }
        }
        
        public static string Global_Text_Impersonate {
            get {
                return ResourceManager.GetString("Global_Text_Impersonate", resourceCulture);
            }
        }
        
        public static string Global_Text_Inch_Abbreviation {
            get {
                return ResourceManager.GetString("Global_Text_Inch_Abbreviation", resourceCulture);
            }
        }
        
        public static string Global_Text_Incomplete {
            get {
                return ResourceManager.GetString("Global_Text_Incomplete", resourceCulture);
            }
        }
        
        public static string Global_Text_Integration_Type {
            get {
                return ResourceManager.GetString("Global_Text_Integration_Type", resourceCulture);
            }
        }
        
        public static string Global_Text_Intermittent {
            get {
                return ResourceManager.GetString("Global_Text_Intermittent", resourceCulture);
            }
        }
        
        public static string Global_Text_Interval {
            get {
                return ResourceManager.GetString("Global_Text_Interval", resourceCulture);
            }
        }
        
        public static string Global_Text_Just_A_Moment {
            get {
                return ResourceManager.GetString("Global_Text_Just_A_Moment", resourceCulture);
            }
        }

        public static string Global_Text_kVA {
            get {
                return ResourceManager.GetString("Global_Text_kVA", resourceCulture);
            }
        }
        
        public static string Global_Text_kVAh {
            get {
                return ResourceManager.GetString("Global_Text_kVAh", resourceCulture);
            }
        }
        
        public static string Global_Text_kVAR {
            get {
                return ResourceManager.GetString("Global_Text_kVAR", resourceCulture);
            }
        }
        
        public static string Global_Text_kVARh {
            get {
                return ResourceManager.GetString("Global_Text_kVARh", resourceCulture);
            }
        }
        
        public static string Global_Text_kW {
            get {
                return ResourceManager.GetString("Global_Text_kW", resourceCulture);
            }
        }
        
        public static string Global_Text_kWh {
            get {
                return ResourceManager.GetString("Global_Text_kWh", resourceCulture);
            }
        }
        
        public static string Global_Text_kWh_Adj {
            get {
                return ResourceManager.GetString("Global_Text_kWh_Adj", resourceCulture);
            }
        }
        
        public static string Global_Text_Last_Month {
            get {
                return ResourceManager.GetString("Global_Text_Last_Month", resourceCulture);
            }
        }
        
        public static string Global_Text_Last_Name {
            get {
                return ResourceManager.GetString("Global_Text_Last_Name", resourceCulture);
            }
        }
        
        public static string Global_Text_Last_Two_Months {
            get {
                return ResourceManager.GetString("Global_Text_Last_Two_Months", resourceCulture);
            }
        }
        
        public static string Global_Text_Last_Week {
            get {
                return ResourceManager.GetString("Global_Text_Last_Week", resourceCulture);
            }
        }
        
        public static string Global_Text_Loading {
            get {
                return ResourceManager.GetString("Global_Text_Loading", resourceCulture);
            }
        }
        
        public static string Global_Text_Loading_ellipsis {
            get {
                return ResourceManager.GetString("Global_Text_Loading_ellipsis", resourceCulture);
            }
        }
        
        public static string Global_Text_Location {
            get {
                return ResourceManager.GetString("Global_Text_Location", resourceCulture);
            }
        }
        
        public static string Global_Text_Log_Out {
            get {
                return ResourceManager.GetString("Global_Text_Log_Out", resourceCulture);
            }
        }
        
        public static string Global_Text_Login {
            get {
                return ResourceManager.GetString("Global_Text_Login", resourceCulture);
            }
        }
        
        public static string Global_Text_Lower {
            get {
                return ResourceManager.GetString("Global_Text_Lower", resourceCulture);
            }
        }
        
        public static string Global_Text_Mailing_Address {
            get {
                return ResourceManager.GetString("Global_Text_Mailing_Address", resourceCulture);
            }
        }
        
        public static string Global_Text_Mailing_Address_Line_1 {
            get {
                return ResourceManager.GetString("Global_Text_Mailing_Address_Line_1", resourceCulture);
            }
        }
        
        public static string Global_Text_Mailing_Address_Line_2 {
            get {
                return ResourceManager.GetString("Global_Text_Mailing_Address_Line_2", resourceCulture);
            }
        }
        
        public static string Global_Text_Manage {
            get {
                return ResourceManager.GetString("Global_Text_Manage", resourceCulture);
            }
        }
        
        public static string Global_Text_Member {
            get {
                return ResourceManager.GetString("Global_Text_Member", resourceCulture);
            }
        }
        
        public static string Global_Text_Member_Id {
            get {
                return ResourceManager.GetString("Global_Text_Member_Id", resourceCulture);
            }
        }
        
        public static string Global_Text_Member_Number {
            get {
                return ResourceManager.GetString("Global_Text_Member_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Message {
            get {
                return ResourceManager.GetString("Global_Text_Message", resourceCulture);
            }
        }
        
        public static string Global_Text_Message_Type {
            get {
                return ResourceManager.GetString("Global_Text_Message_Type", resourceCulture);
            }
        }
        
        public static string Global_Text_Meter {
            get {
                return ResourceManager.GetString("Global_Text_Meter", resourceCulture);
            }
        }
        
        public static string Global_Text_Meter_Group_Id {
            get {
                return ResourceManager.GetString("Global_Text_Meter_Group_Id", resourceCulture);
            }
        }
        
        public static string Global_Text_Meter_ID {
            get {
                return ResourceManager.GetString("Global_Text_Meter_ID", resourceCulture);
            }
        }
        
        public static string Global_Text_Meter_Number {
            get {
                return ResourceManager.GetString("Global_Text_Meter_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Meter_Read {
            get {
                return ResourceManager.GetString("Global_Text_Meter_Read", resourceCulture);
            }
        }
        
        public static string Global_Text_Meter_Type {
            get {
                return ResourceManager.GetString("Global_Text_Meter_Type", resourceCulture);
            }
        }
        
        public static string Global_Text_Middle_Initial {
            get {
                return ResourceManager.GetString("Global_Text_Middle_Initial", resourceCulture);
            }
        }
        
        public static string Global_Text_Middle_Name {
            get {
                return ResourceManager.GetString("Global_Text_Middle_Name", resourceCulture);
            }
        }
        
        public static string Global_Text_Military_Id {
            get {
                return ResourceManager.GetString("Global_Text_Military_Id", resourceCulture);
            }
        }
        
        public static string Global_Text_Mobile {
            get {
                return ResourceManager.GetString("Global_Text_Mobile", resourceCulture);
            }
        }
        
        public static string Global_Text_Mobile_Phone_Number {
            get {
                return ResourceManager.GetString("Global_Text_Mobile_Phone_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Modified_Date {
            get {
                return ResourceManager.GetString("Global_Text_Modified_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_month {
            get {
                return ResourceManager.GetString("Global_Text_month", resourceCulture);
            }
        }
        
        public static string Global_Text_Month_capital_M {
            get {
                return ResourceManager.GetString("Global_Text_Month_capital_M", resourceCulture);
            }
        }
        
        public static string Global_Text_NA {
            get {
                return ResourceManager.GetString("Global_Text_NA", resourceCulture);
            }
        }
        
        public static string Global_Text_Name {
            get {
                return ResourceManager.GetString("Global_Text_Name", resourceCulture);
            }
        }
        
        public static string Global_Text_Natural_Gas {
            get {
                return ResourceManager.GetString("Global_Text_Natural_Gas", resourceCulture);
            }
        }
        
        public static string Global_Text_Never {
            get {
                return ResourceManager.GetString("Global_Text_Never", resourceCulture);
            }
        }
        
        public static string Global_Text_New_Bill {
            get {
                return ResourceManager.GetString("Global_Text_New_Bill", resourceCulture);
            }
        }
        
        public static string Global_Text_Next {
            get {
                return ResourceManager.GetString("Global_Text_Next", resourceCulture);
            }
        }
        
        public static string Global_Text_No {
            get {
                return ResourceManager.GetString("Global_Text_No", resourceCulture);
            }
        }
        
        public static string Global_Text_None {
            get {
                return ResourceManager.GetString("Global_Text_None", resourceCulture);
            }
        }
        
        public static string Global_Text_Notification_Method {
            get {
                return ResourceManager.GetString("Global_Text_Notification_Method", resourceCulture);
            }
        }
        
        public static string Global_Text_Notification_Method_Value {
            get {
                return ResourceManager.GetString("Global_Text_Notification_Method_Value", resourceCulture);
            }
        }
        
        public static string Global_Text_Notification_Type {
            get {
                return ResourceManager.GetString("Global_Text_Notification_Type", resourceCulture);
            }
        }
        
        public static string Global_Text_Off_Peak {
            get {
                return ResourceManager.GetString("Global_Text_Off_Peak", resourceCulture);
            }
        }
        
        public static string Global_Text_On {
            get {
                return ResourceManager.GetString("Global_Text_On", resourceCulture);
            }
        }
        
        public static string Global_Text_Order {
            get {
                return ResourceManager.GetString("Global_Text_Order", resourceCulture);
            }
        }
        
        public static string Global_Text_Other {
            get {
                return ResourceManager.GetString("Global_Text_Other", resourceCulture);
            }
        }
        
        public static string Global_Text_Outage {
            get {
                return ResourceManager.GetString("Global_Text_Outage", resourceCulture);
            }
        }
        
        public static string Global_Text_Own {
            get {
                return ResourceManager.GetString("Global_Text_Own", resourceCulture);
            }
        }
        
        public static string Global_Text_Owner {
            get {
                return ResourceManager.GetString("Global_Text_Owner", resourceCulture);
            }
        }
        
        public static string Global_Text_Paper {
            get {
                return ResourceManager.GetString("Global_Text_Paper", resourceCulture);
            }
        }
        
        public static string Global_Text_Paperless_Billing {
            get {
                return ResourceManager.GetString("Global_Text_Paperless_Billing", resourceCulture);
            }
        }
        
        public static string Global_Text_Parent_Meter {
            get {
                return ResourceManager.GetString("Global_Text_Parent_Meter", resourceCulture);
            }
        }
        
        public static string Global_Text_Passport_Number {
            get {
                return ResourceManager.GetString("Global_Text_Passport_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Password {
            get {
                return ResourceManager.GetString("Global_Text_Password", resourceCulture);
            }
        }
        
        public static string Global_Text_Password_is_required {
            get {
                return ResourceManager.GetString("Global_Text_Password_is_required", resourceCulture);
            }
        }
        
        public static string Global_Text_Payment {
            get {
                return ResourceManager.GetString("Global_Text_Payment", resourceCulture);
            }
        }
        
        public static string Global_Text_Payment_Amount {
            get {
                return ResourceManager.GetString("Global_Text_Payment_Amount", resourceCulture);
            }
        }
        
        public static string Global_Text_PaymentStatus {
            get {
                return ResourceManager.GetString("Global_Text_PaymentStatus", resourceCulture);
            }
        }
        
        public static string Global_Text_PayMethod_Nickname {
            get {
                return ResourceManager.GetString("Global_Text_PayMethod_Nickname", resourceCulture);
            }
        }
        
        public static string Global_Text_Pending_Check {
            get {
                return ResourceManager.GetString("Global_Text_Pending_Check", resourceCulture);
            }
        }
        
        public static string Global_Text_Pending_Payment {
            get {
                return ResourceManager.GetString("Global_Text_Pending_Payment", resourceCulture);
            }
        }
        
        public static string Global_Text_Percent_Sign {
            get {
                return ResourceManager.GetString("Global_Text_Percent_Sign", resourceCulture);
            }
        }
        
        public static string Global_Text_PF {
            get {
                return ResourceManager.GetString("Global_Text_PF", resourceCulture);
            }
        }
        
        public static string Global_Text_Phone {
            get {
                return ResourceManager.GetString("Global_Text_Phone", resourceCulture);
            }
        }
        
        public static string Global_Text_Phone_Number {
            get {
                return ResourceManager.GetString("Global_Text_Phone_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Phone_Number_is_required {
            get {
                return ResourceManager.GetString("Global_Text_Phone_Number_is_required", resourceCulture);
            }
        }
        
        public static string Global_Text_Please_complete_all_required_fields {
            get {
                return ResourceManager.GetString("Global_Text_Please_complete_all_required_fields", resourceCulture);
            }
        }
        
        public static string Global_Text_Power_Factor {
            get {
                return ResourceManager.GetString("Global_Text_Power_Factor", resourceCulture);
            }
        }
        
        public static string Global_Text_Precipitation {
            get {
                return ResourceManager.GetString("Global_Text_Precipitation", resourceCulture);
            }
        }
        
        public static string Global_Text_Prefix {
            get {
                return ResourceManager.GetString("Global_Text_Prefix", resourceCulture);
            }
        }
        
        public static string Global_Text_Primary_Phone {
            get {
                return ResourceManager.GetString("Global_Text_Primary_Phone", resourceCulture);
            }
        }
        
        public static string Global_Text_Primary_Phone_Number {
            get {
                return ResourceManager.GetString("Global_Text_Primary_Phone_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Program {
            get {
                return ResourceManager.GetString("Global_Text_Program", resourceCulture);
            }
        }
        
        public static string Global_Text_Program_Event {
            get {
                return ResourceManager.GetString("Global_Text_Program_Event", resourceCulture);
            }
        }
        
        public static string Global_Text_Property_Name {
            get {
                return ResourceManager.GetString("Global_Text_Property_Name", resourceCulture);
            }
        }
        
        public static string Global_Text_Property_Type {
            get {
                return ResourceManager.GetString("Global_Text_Property_Type", resourceCulture);
            }
        }
        
        public static string Global_Text_Push {
            get {
                return ResourceManager.GetString("Global_Text_Push", resourceCulture);
            }
        }
        
        public static string Global_Text_Push_Notification {
            get {
                return ResourceManager.GetString("Global_Text_Push_Notification", resourceCulture);
            }
        }
        
        public static string Global_Text_Question {
            get {
                return ResourceManager.GetString("Global_Text_Question", resourceCulture);
            }
        }
        
        public static string Global_Text_Question_Mark {
            get {
                return ResourceManager.GetString("Global_Text_Question_Mark", resourceCulture);
            }
        }
        
        public static string Global_Text_Rate {
            get {
                return ResourceManager.GetString("Global_Text_Rate", resourceCulture);
            }
        }
        
        public static string Global_Text_Rate_Code {
            get {
                return ResourceManager.GetString("Global_Text_Rate_Code", resourceCulture);
            }
        }
        
        public static string Global_Text_Read_Date {
            get {
                return ResourceManager.GetString("Global_Text_Read_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_Reason {
            get {
                return ResourceManager.GetString("Global_Text_Reason", resourceCulture);
            }
        }
        
        public static string Global_Text_Refuse {
            get {
                return ResourceManager.GetString("Global_Text_Refuse", resourceCulture);
            }
        }
        
        public static string Global_Text_Remove {
            get {
                return ResourceManager.GetString("Global_Text_Remove", resourceCulture);
            }
        }
        
        public static string Global_Text_Rent {
            get {
                return ResourceManager.GetString("Global_Text_Rent", resourceCulture);
            }
        }
        
        public static string Global_Text_Required {
            get {
                return ResourceManager.GetString("Global_Text_Required", resourceCulture);
            }
        }
        
        public static string Global_Text_Required_fields {
            get {
                return ResourceManager.GetString("Global_Text_Required_fields", resourceCulture);
            }
        }
        
        public static string Global_Text_Residential {
            get {
                return ResourceManager.GetString("Global_Text_Residential", resourceCulture);
            }
        }
        
        public static string Global_Text_Result {
            get {
                return ResourceManager.GetString("Global_Text_Result", resourceCulture);
            }
        }
        
        public static string Global_Text_Results {
            get {
                return ResourceManager.GetString("Global_Text_Results", resourceCulture);
            }
        }
        
        public static string Global_Text_Scheduled_Date {
            get {
                return ResourceManager.GetString("Global_Text_Scheduled_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_ScheduledPayment_Reminder {
            get {
                return ResourceManager.GetString("Global_Text_ScheduledPayment_Reminder", resourceCulture);
            }
        }
        
        public static string Global_Text_Scorecard {
            get {
                return ResourceManager.GetString("Global_Text_Scorecard", resourceCulture);
            }
        }
        
        public static string Global_Text_Search {
            get {
                return ResourceManager.GetString("Global_Text_Search", resourceCulture);
            }
        }
        
        public static string Global_Text_Secret_Answer {
            get {
                return ResourceManager.GetString("Global_Text_Secret_Answer", resourceCulture);
            }
        }
        
        public static string Global_Text_Secret_Question {
            get {
                return ResourceManager.GetString("Global_Text_Secret_Question", resourceCulture);
            }
        }
        
        public static string Global_Text_Select_Account {
            get {
                return ResourceManager.GetString("Global_Text_Select_Account", resourceCulture);
            }
        }
        
        public static string Global_Text_Select_All {
            get {
                return ResourceManager.GetString("Global_Text_Select_All", resourceCulture);
            }
        }
        
        public static string Global_Text_Send {
            get {
                return ResourceManager.GetString("Global_Text_Send", resourceCulture);
            }
        }
        
        public static string Global_Text_Service_Address {
            get {
                return ResourceManager.GetString("Global_Text_Service_Address", resourceCulture);
            }
        }
        
        public static string Global_Text_Service_Date {
            get {
                return ResourceManager.GetString("Global_Text_Service_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_Service_Information {
            get {
                return ResourceManager.GetString("Global_Text_Service_Information", resourceCulture);
            }
        }
        
        public static string Global_Text_Service_Location {
            get {
                return ResourceManager.GetString("Global_Text_Service_Location", resourceCulture);
            }
        }
        
        public static string Global_Text_Service_Location_Number {
            get {
                return ResourceManager.GetString("Global_Text_Service_Location_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Service_Option {
            get {
                return ResourceManager.GetString("Global_Text_Service_Option", resourceCulture);
            }
        }
        
        public static string Global_Text_Service_Type {
            get {
                return ResourceManager.GetString("Global_Text_Service_Type", resourceCulture);
            }
        }
        
        public static string Global_Text_Sign_Out {
            get {
                return ResourceManager.GetString("Global_Text_Sign_Out", resourceCulture);
            }
        }
        
        public static string Global_Text_Sign_Up {
            get {
                return ResourceManager.GetString("Global_Text_Sign_Up", resourceCulture);
            }
        }
        
        public static string Global_Text_Signature {
            get {
                return ResourceManager.GetString("Global_Text_Signature", resourceCulture);
            }
        }
        
        public static string Global_Text_Similar {
            get {
                return ResourceManager.GetString("Global_Text_Similar", resourceCulture);
            }
        }
        
        public static string Global_Text_SMS {
            get {
                return ResourceManager.GetString("Global_Text_SMS", resourceCulture);
            }
        }
        
        public static string Global_Text_SMS_Text {
            get {
                return ResourceManager.GetString("Global_Text_SMS_Text", resourceCulture);
            }
        }
        
        public static string Global_Text_Social_Security_Number {
            get {
                return ResourceManager.GetString("Global_Text_Social_Security_Number", resourceCulture);
            }
        }
        
        public static string Global_Text_Solar_Radiation {
            get {
                return ResourceManager.GetString("Global_Text_Solar_Radiation", resourceCulture);
            }
        }
        
        public static string Global_Text_SSN {
            get {
                return ResourceManager.GetString("Global_Text_SSN", resourceCulture);
            }
        }
        
        public static string Global_Text_Start {
            get {
                return ResourceManager.GetString("Global_Text_Start", resourceCulture);
            }
        }
        
        public static string Global_Text_Start_Date {
            get {
                return ResourceManager.GetString("Global_Text_Start_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_Start_New_Service {
            get {
                return ResourceManager.GetString("Global_Text_Start_New_Service", resourceCulture);
            }
        }
        
        public static string Global_Text_Start_Time {
            get {
                return ResourceManager.GetString("Global_Text_Start_Time", resourceCulture);
            }
        }
        
        public static string Global_Text_Started {
            get {
                return ResourceManager.GetString("Global_Text_Started", resourceCulture);
            }
        }
        
        public static string Global_Text_StartEnd {
            get {
                return ResourceManager.GetString("Global_Text_StartEnd", resourceCulture);
            }
        }
        
        public static string Global_Text_StartEnd_Date {
            get {
                return ResourceManager.GetString("Global_Text_StartEnd_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_State {
            get {
                return ResourceManager.GetString("Global_Text_State", resourceCulture);
            }
        }
        
        public static string Global_Text_State_ID {
            get {
                return ResourceManager.GetString("Global_Text_State_ID", resourceCulture);
            }
        }
        
        public static string Global_Text_State_Province {
            get {
                return ResourceManager.GetString("Global_Text_State_Province", resourceCulture);
            }
        }
        
        public static string Global_Text_Status {
            get {
                return ResourceManager.GetString("Global_Text_Status", resourceCulture);
            }
        }
        
        public static string Global_Text_Step_of {
            get {
                return ResourceManager.GetString("Global_Text_Step_of", resourceCulture);
            }
        }
        
        public static string Global_Text_Stop_Date {
            get {
                return ResourceManager.GetString("Global_Text_Stop_Date", resourceCulture);
            }
        }
        
        public static string Global_Text_Street {
            get {
                return ResourceManager.GetString("Global_Text_Street", resourceCulture);
            }
        }
    }
}

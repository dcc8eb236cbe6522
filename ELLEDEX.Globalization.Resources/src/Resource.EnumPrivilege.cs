namespace ELLEDEX.Globalization.Resources {
    using System;
    
    
    public partial class Resource {

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Transfer Service ähnelt.
        /// </summary>
        public static string Enum_MessageType_Transfer_Service {
            get {
                return ResourceManager.GetString("Enum_MessageType_Transfer_Service", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Web Service Email ähnelt.
        /// </summary>
        public static string Enum_MessageType_Web_Service_Email {
            get {
                return ResourceManager.GetString("Enum_MessageType_Web_Service_Email", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Weekly Summary ähnelt.
        /// </summary>
        public static string Enum_MessageType_Weekly_Summary {
            get {
                return ResourceManager.GetString("Enum_MessageType_Weekly_Summary", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Welcome Message ähnelt.
        /// </summary>
        public static string Enum_MessageType_Welcome_Message {
            get {
                return ResourceManager.GetString("Enum_MessageType_Welcome_Message", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Whole Building Owner Permission Approval ähnelt.
        /// </summary>
        public static string Enum_MessageType_Whole_Building_Owner_Permission_Approval {
            get {
                return ResourceManager.GetString("Enum_MessageType_Whole_Building_Owner_Permission_Approval", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Whole Building Owner Permission Request ähnelt.
        /// </summary>
        public static string Enum_MessageType_Whole_Building_Owner_Permission_Request {
            get {
                return ResourceManager.GetString("Enum_MessageType_Whole_Building_Owner_Permission_Request", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Whole Building Tenant Authorization Approval ähnelt.
        /// </summary>
        public static string Enum_MessageType_Whole_Building_Tenant_Authorization_Approval {
            get {
                return ResourceManager.GetString("Enum_MessageType_Whole_Building_Tenant_Authorization_Approval", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Whole Building Tenant Authorization Request ähnelt.
        /// </summary>
        public static string Enum_MessageType_Whole_Building_Tenant_Authorization_Request {
            get {
                return ResourceManager.GetString("Enum_MessageType_Whole_Building_Tenant_Authorization_Request", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Whole Building Tenant Consent Expiry ähnelt.
        /// </summary>
        public static string Enum_MessageType_Whole_Building_Tenant_Consent_Expiry {
            get {
                return ResourceManager.GetString("Enum_MessageType_Whole_Building_Tenant_Consent_Expiry", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Whole Building Tenant Consent Upcoming Expiry ähnelt.
        /// </summary>
        public static string Enum_MessageType_Whole_Building_Tenant_Consent_Upcoming_Expiry {
            get {
                return ResourceManager.GetString("Enum_MessageType_Whole_Building_Tenant_Consent_Upcoming_Expiry", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Change ähnelt.
        /// </summary>
        public static string Enum_MessageType_WholeBuilding_Privacy_Change {
            get {
                return ResourceManager.GetString("Enum_MessageType_WholeBuilding_Privacy_Change", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Digi Control ähnelt.
        /// </summary>
        public static string Enum_MeterAltDevceType_Digi_Control {
            get {
                return ResourceManager.GetString("Enum_MeterAltDevceType_Digi_Control", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eagle 200 ähnelt.
        /// </summary>
        public static string Enum_MeterAltDevceType_Eagle_200 {
            get {
                return ResourceManager.GetString("Enum_MeterAltDevceType_Eagle_200", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die EZE Controller ähnelt.
        /// </summary>
        public static string Enum_MeterAltDevceType_Eze_Controller {
            get {
                return ResourceManager.GetString("Enum_MeterAltDevceType_Eze_Controller", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die V-Utility Hot Drop ähnelt.
        /// </summary>
        public static string Enum_MeterAltDevceType_V_Utility_Hot_Drop {
            get {
                return ResourceManager.GetString("Enum_MeterAltDevceType_V_Utility_Hot_Drop", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Watt Vision ähnelt.
        /// </summary>
        public static string Enum_MeterAltDevceType_Watt_Vision {
            get {
                return ResourceManager.GetString("Enum_MeterAltDevceType_Watt_Vision", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Create Required ähnelt.
        /// </summary>
        public static string Enum_MeterRealtimeDeviceStatus_Create {
            get {
                return ResourceManager.GetString("Enum_MeterRealtimeDeviceStatus_Create", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Create Processed ähnelt.
        /// </summary>
        public static string Enum_MeterRealtimeDeviceStatus_Create_Create_Processed {
            get {
                return ResourceManager.GetString("Enum_MeterRealtimeDeviceStatus_Create_Create_Processed", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Delete Required ähnelt.
        /// </summary>
        public static string Enum_MeterRealtimeDeviceStatus_Delete {
            get {
                return ResourceManager.GetString("Enum_MeterRealtimeDeviceStatus_Delete", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Delete Processed ähnelt.
        /// </summary>
        public static string Enum_MeterRealtimeDeviceStatus_Delete_Processed {
            get {
                return ResourceManager.GetString("Enum_MeterRealtimeDeviceStatus_Delete_Processed", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Check ähnelt.
        /// </summary>
        public static string Enum_BriravanPaymentMethod_Check {
            get {
                return ResourceManager.GetString("Enum_BriravanPaymentMethod_Check", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CSR ähnelt.
        /// </summary>
        public static string Enum_BriravanPaymentMethod_CSR {
            get {
                return ResourceManager.GetString("Enum_BriravanPaymentMethod_CSR", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Debit Credit Card ähnelt.
        /// </summary>
        public static string Enum_BriravanPaymentMethod_Debit_Credit_Card {
            get {
                return ResourceManager.GetString("Enum_BriravanPaymentMethod_Debit_Credit_Card", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Billing ähnelt.
        /// </summary>
        public static string Enum_NotificationCategoryType_Billing {
            get {
                return ResourceManager.GetString("Enum_NotificationCategoryType_Billing", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Challenge ähnelt.
        /// </summary>
        public static string Enum_NotificationCategoryType_Challenge {
            get {
                return ResourceManager.GetString("Enum_NotificationCategoryType_Challenge", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Other ähnelt.
        /// </summary>
        public static string Enum_NotificationCategoryType_Other {
            get {
                return ResourceManager.GetString("Enum_NotificationCategoryType_Other", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Programs ähnelt.
        /// </summary>
        public static string Enum_NotificationCategoryType_Programs {
            get {
                return ResourceManager.GetString("Enum_NotificationCategoryType_Programs", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Service ähnelt.
        /// </summary>
        public static string Enum_NotificationCategoryType_Service {
            get {
                return ResourceManager.GetString("Enum_NotificationCategoryType_Service", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Summary ähnelt.
        /// </summary>
        public static string Enum_NotificationCategoryType_Summary {
            get {
                return ResourceManager.GetString("Enum_NotificationCategoryType_Summary", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die System ähnelt.
        /// </summary>
        public static string Enum_NotificationCategoryType_System {
            get {
                return ResourceManager.GetString("Enum_NotificationCategoryType_System", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Threshold ähnelt.
        /// </summary>
        public static string Enum_NotificationCategoryType_Threshold {
            get {
                return ResourceManager.GetString("Enum_NotificationCategoryType_Threshold", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Due Date Reminder ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Due_Date_Reminder {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Due_Date_Reminder", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Due date is approaching ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Due_Date_Reminder_Desc {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Due_Date_Reminder_Desc", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Energy Challenge Alert ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Energy_Challenge_Alert {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Energy_Challenge_Alert", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Get alerts when energy/water challenges are offered...and track your progress! ähnelt.
        /// </summary>
        public static string Enum_NotificationType_EnergyChallenge_Desc {
            get {
                return ResourceManager.GetString("Enum_NotificationType_EnergyChallenge_Desc", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Get notified if excessive amounts of consumption measure as a result of a leak, so that you may take corrective action ähnelt.
        /// </summary>
        public static string Enum_NotificationType_LeakDetection_Desc {
            get {
                return ResourceManager.GetString("Enum_NotificationType_LeakDetection_Desc", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Be the first to know when a new bill is ready for review ähnelt.
        /// </summary>
        public static string Enum_NotificationType_New_Bill_Desc {
            get {
                return ResourceManager.GetString("Enum_NotificationType_New_Bill_Desc", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Choose outage alerts and save your most important information including address, cross streets, and contact phone numbers for use in case of emergency ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Outages_Desc {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Outages_Desc", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Past Due Reminder ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Past_Due_Reminder {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Past_Due_Reminder", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Payment is overdue ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Past_Due_Reminder_Desc {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Past_Due_Reminder_Desc", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Payment Applied ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Payment_Applied {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Payment_Applied", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Be alerted when a new payment has been applied to your bill ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Payment_Applied_Desc {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Payment_Applied_Desc", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Program Event ähnelt.
        /// </summary>
        public static string Enum_NotificationType_ProgramEvent {
            get {
                return ResourceManager.GetString("Enum_NotificationType_ProgramEvent", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Registered User Email ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Registered_User_Email {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Registered_User_Email", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Registered User Service Related Alert ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Registered_User_Service_Related_Alert {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Registered_User_Service_Related_Alert", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Effectuate a scheduled one-time or recurring payment. All WelmeTix payments are paid electronically from the checking account you designate. (Account + routing number required.) ähnelt.
        /// </summary>
        public static string Enum_NotificationType_ScheduledPayment_Reminder_Desc {
            get {
                return ResourceManager.GetString("Enum_NotificationType_ScheduledPayment_Reminder_Desc", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Total Alerts Sent ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Total_Alerts_Sent {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Total_Alerts_Sent", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Water Leak Detection Alerts ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Water_Leak_Detection_Alerts {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Water_Leak_Detection_Alerts", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Weekly Usage Summary ähnelt.
        /// </summary>
        public static string Enum_NotificationType_Weekly_Usage_Summary {
            get {
                return ResourceManager.GetString("Enum_NotificationType_Weekly_Usage_Summary", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 12 Months ähnelt.
        /// </summary>
        public static string Enum_PaymentArrangementDuration_12_Months {
            get {
                return ResourceManager.GetString("Enum_PaymentArrangementDuration_12_Months", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 3 Months ähnelt.
        /// </summary>
        public static string Enum_PaymentArrangementDuration_3_Months {
            get {
                return ResourceManager.GetString("Enum_PaymentArrangementDuration_3_Months", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 6 Months ähnelt.
        /// </summary>
        public static string Enum_PaymentArrangementDuration_6_Months {
            get {
                return ResourceManager.GetString("Enum_PaymentArrangementDuration_6_Months", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 9 Months ähnelt.
        /// </summary>
        public static string Enum_PaymentArrangementDuration_9_Months {
            get {
                return ResourceManager.GetString("Enum_PaymentArrangementDuration_9_Months", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Biweekly ähnelt.
        /// </summary>
        public static string Enum_PaymentArrangementDuration_Biweekly {
            get {
                return ResourceManager.GetString("Enum_PaymentArrangementDuration_Biweekly", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Monthly ähnelt.
        /// </summary>
        public static string Enum_PaymentArrangementDuration_Monthly {
            get {
                return ResourceManager.GetString("Enum_PaymentArrangementDuration_Monthly", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Weekly ähnelt.
        /// </summary>
        public static string Enum_PaymentArrangementDuration_Weekly {
            get {
                return ResourceManager.GetString("Enum_PaymentArrangementDuration_Weekly", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die American Express ähnelt.
        /// </summary>
        public static string Enum_PaymentMethod_American_Express {
            get {
                return ResourceManager.GetString("Enum_PaymentMethod_American_Express", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Checking ähnelt.
        /// </summary>
        public static string Enum_PaymentMethod_Checking {
            get {
                return ResourceManager.GetString("Enum_PaymentMethod_Checking", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diners Club ähnelt.
        /// </summary>
        public static string Enum_PaymentMethod_Diners {
            get {
                return ResourceManager.GetString("Enum_PaymentMethod_Diners", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Discover ähnelt.
        /// </summary>
        public static string Enum_PaymentMethod_Discover {
            get {
                return ResourceManager.GetString("Enum_PaymentMethod_Discover", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die eCheck ähnelt.
        /// </summary>
        public static string Enum_PaymentMethod_eCheck {
            get {
                return ResourceManager.GetString("Enum_PaymentMethod_eCheck", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die MasterCard ähnelt.
        /// </summary>
        public static string Enum_PaymentMethod_MasterCard {
            get {
                return ResourceManager.GetString("Enum_PaymentMethod_MasterCard", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mastercard debit ähnelt.
        /// </summary>
        public static string Enum_PaymentMethod_Mastercard_debit {
            get {
                return ResourceManager.GetString("Enum_PaymentMethod_Mastercard_debit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Savings ähnelt.
        /// </summary>
        public static string Enum_PaymentMethod_Savings {
            get {
                return ResourceManager.GetString("Enum_PaymentMethod_Savings", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Visa ähnelt.
        /// </summary>
        public static string Enum_PaymentMethod_Visa {
            get {
                return ResourceManager.GetString("Enum_PaymentMethod_Visa", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Visa debit ähnelt.
        /// </summary>
        public static string Enum_PaymentMethod_Visa_debit {
            get {
                return ResourceManager.GetString("Enum_PaymentMethod_Visa_debit", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Connected ähnelt.
        /// </summary>
        public static string Enum_PrepayStatus_Connected {
            get {
                return ResourceManager.GetString("Enum_PrepayStatus_Connected", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Connection Failed ähnelt.
        /// </summary>
        public static string Enum_PrepayStatus_Connection_Failed {
            get {
                return ResourceManager.GetString("Enum_PrepayStatus_Connection_Failed", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Disconnect Failed ähnelt.
        /// </summary>
        public static string Enum_PrepayStatus_Disconnect_Failed {
            get {
                return ResourceManager.GetString("Enum_PrepayStatus_Disconnect_Failed", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Disconnected ähnelt.
        /// </summary>
        public static string Enum_PrepayStatus_Disconnected {
            get {
                return ResourceManager.GetString("Enum_PrepayStatus_Disconnected", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pending Connection ähnelt.
        /// </summary>
        public static string Enum_PrepayStatus_Pending_Connection {
            get {
                return ResourceManager.GetString("Enum_PrepayStatus_Pending_Connection", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pending Discount ähnelt.
        /// </summary>
        public static string Enum_PrepayStatus_Pending_Discount {
            get {
                return ResourceManager.GetString("Enum_PrepayStatus_Pending_Discount", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Unknown ähnelt.
        /// </summary>
        public static string Enum_PrepayStatus_Unknown {
            get {
                return ResourceManager.GetString("Enum_PrepayStatus_Unknown", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die API Access ähnelt.
        /// </summary>
        public static string Enum_Privilege_API_Access {
            get {
                return ResourceManager.GetString("Enum_Privilege_API_Access", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Calendar ähnelt.
        /// </summary>
        public static string Enum_Privilege_Calendar {
            get {
                return ResourceManager.GetString("Enum_Privilege_Calendar", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CSR Dashboard ähnelt.
        /// </summary>
        public static string Enum_Privilege_CSR_Dashboard {
            get {
                return ResourceManager.GetString("Enum_Privilege_CSR_Dashboard", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Authenticate ähnelt.
        /// </summary>
        public static string Enum_Privilege_Data_Load_Authenticate {
            get {
                return ResourceManager.GetString("Enum_Privilege_Data_Load_Authenticate", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Processes ähnelt.
        /// </summary>
        public static string Enum_Privilege_Data_Load_Manage_Processes {
            get {
                return ResourceManager.GetString("Enum_Privilege_Data_Load_Manage_Processes", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die View Processes ähnelt.
        /// </summary>
        public static string Enum_Privilege_Data_Load_View_Processes {
            get {
                return ResourceManager.GetString("Enum_Privilege_Data_Load_View_Processes", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Delete Payment ähnelt.
        /// </summary>
        public static string Enum_Privilege_Delete_Payment {
            get {
                return ResourceManager.GetString("Enum_Privilege_Delete_Payment", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Edit Default Meter Group ähnelt.
        /// </summary>
        public static string Enum_Privilege_Edit_Default_Meter_Groups {
            get {
                return ResourceManager.GetString("Enum_Privilege_Edit_Default_Meter_Groups", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Email Templates ähnelt.
        /// </summary>
        public static string Enum_Privilege_Email_Templates {
            get {
                return ResourceManager.GetString("Enum_Privilege_Email_Templates", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Full Access ähnelt.
        /// </summary>
        public static string Enum_Privilege_Full_Access {
            get {
                return ResourceManager.GetString("Enum_Privilege_Full_Access", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Accounts ähnelt.
        /// </summary>
        public static string Enum_Privilege_Manage_Accounts {
            get {
                return ResourceManager.GetString("Enum_Privilege_Manage_Accounts", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Actions ähnelt.
        /// </summary>
        public static string Enum_Privilege_Manage_Actions {
            get {
                return ResourceManager.GetString("Enum_Privilege_Manage_Actions", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Events ähnelt.
        /// </summary>
        public static string Enum_Privilege_Manage_Events {
            get {
                return ResourceManager.GetString("Enum_Privilege_Manage_Events", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Nav Links ähnelt.
        /// </summary>
        public static string Enum_Privilege_Manage_NavLinks {
            get {
                return ResourceManager.GetString("Enum_Privilege_Manage_NavLinks", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Overlays ähnelt.
        /// </summary>
        public static string Enum_Privilege_Manage_Overlays {
            get {
                return ResourceManager.GetString("Enum_Privilege_Manage_Overlays", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Resource Text ähnelt.
        /// </summary>
        public static string Enum_Privilege_Manage_Resource_Text {
            get {
                return ResourceManager.GetString("Enum_Privilege_Manage_Resource_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Solar ähnelt.
        /// </summary>
        public static string Enum_Privilege_Manage_Solar {
            get {
                return ResourceManager.GetString("Enum_Privilege_Manage_Solar", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage User Privileges ähnelt.
        /// </summary>
        public static string Enum_Privilege_Manage_User_Privileges {
            get {
                return ResourceManager.GetString("Enum_Privilege_Manage_User_Privileges", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Utility Colors ähnelt.
        /// </summary>
        public static string Enum_Privilege_Manage_Utility_Colors {
            get {
                return ResourceManager.GetString("Enum_Privilege_Manage_Utility_Colors", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Recipient Lists ähnelt.
        /// </summary>
        public static string Enum_Privilege_Messaging_Manage_Lists {
            get {
                return ResourceManager.GetString("Enum_Privilege_Messaging_Manage_Lists", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Send Message ähnelt.
        /// </summary>
        public static string Enum_Privilege_Messaging_Send {
            get {
                return ResourceManager.GetString("Enum_Privilege_Messaging_Send", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Off Peak Notifications ähnelt.
        /// </summary>
        public static string Enum_Privilege_Off_Peak_Notifications {
            get {
                return ResourceManager.GetString("Enum_Privilege_Off_Peak_Notifications", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Outage Manage ähnelt.
        /// </summary>
        public static string Enum_Privilege_Outage_Reporting_Manage {
            get {
                return ResourceManager.GetString("Enum_Privilege_Outage_Reporting_Manage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Adjust Account Balance/Debt ähnelt.
        /// </summary>
        public static string Enum_Privilege_Pay_As_You_Go_Adjust_Accounts_Balance_Debt {
            get {
                return ResourceManager.GetString("Enum_Privilege_Pay_As_You_Go_Adjust_Accounts_Balance_Debt", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Cost Adjustment Schedule ähnelt.
        /// </summary>
        public static string Enum_Privilege_Pay_As_You_Go_Cost_Adjustment_Schedule_Manage {
            get {
                return ResourceManager.GetString("Enum_Privilege_Pay_As_You_Go_Cost_Adjustment_Schedule_Manage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die View Cost Adjustment Schedule ähnelt.
        /// </summary>
        public static string Enum_Privilege_Pay_As_You_Go_Cost_Adjustment_Schedule_View {
            get {
                return ResourceManager.GetString("Enum_Privilege_Pay_As_You_Go_Cost_Adjustment_Schedule_View", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Deficient User ähnelt.
        /// </summary>
        public static string Enum_Privilege_Pay_As_You_Go_Deficient_Users {
            get {
                return ResourceManager.GetString("Enum_Privilege_Pay_As_You_Go_Deficient_Users", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Disconnect User ähnelt.
        /// </summary>
        public static string Enum_Privilege_Pay_As_You_Go_Disconnect_Users {
            get {
                return ResourceManager.GetString("Enum_Privilege_Pay_As_You_Go_Disconnect_Users", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Prepay User ähnelt.
        /// </summary>
        public static string Enum_Privilege_Pay_As_You_Go_Manage_Prepay_Users {
            get {
                return ResourceManager.GetString("Enum_Privilege_Pay_As_You_Go_Manage_Prepay_Users", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reconciliation ähnelt.
        /// </summary>
        public static string Enum_Privilege_Pay_As_You_Go_Reconciliation {
            get {
                return ResourceManager.GetString("Enum_Privilege_Pay_As_You_Go_Reconciliation", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Reconnect User ähnelt.
        /// </summary>
        public static string Enum_Privilege_Pay_As_You_Go_Reconnect_Users {
            get {
                return ResourceManager.GetString("Enum_Privilege_Pay_As_You_Go_Reconnect_Users", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Program Setup ähnelt.
        /// </summary>
        public static string Enum_Privilege_Program_Setup {
            get {
                return ResourceManager.GetString("Enum_Privilege_Program_Setup", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Text ähnelt.
        /// </summary>
        public static string Enum_Privilege_PropertyProfile_Text {
            get {
                return ResourceManager.GetString("Enum_Privilege_PropertyProfile_Text", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Rate Codes ähnelt.
        /// </summary>
        public static string Enum_Privilege_Rate_Codes_Manage {
            get {
                return ResourceManager.GetString("Enum_Privilege_Rate_Codes_Manage", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die View Rate Codes ähnelt.
        /// </summary>
        public static string Enum_Privilege_Rate_Codes_View {
            get {
                return ResourceManager.GetString("Enum_Privilege_Rate_Codes_View", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die View Reports ähnelt.
        /// </summary>
        public static string Enum_Privilege_Reports_View {
            get {
                return ResourceManager.GetString("Enum_Privilege_Reports_View", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Roles &amp; Privileges ähnelt.
        /// </summary>
        public static string Enum_Privilege_Roles {
            get {
                return ResourceManager.GetString("Enum_Privilege_Roles", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Search and Impersonate ähnelt.
        /// </summary>
        public static string Enum_Privilege_Search_Impersonate_Users {
            get {
                return ResourceManager.GetString("Enum_Privilege_Search_Impersonate_Users", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Search and Impersonate (Read Only) ähnelt.
        /// </summary>
        public static string Enum_Privilege_Search_Impersonate_Users_ReadOnly {
            get {
                return ResourceManager.GetString("Enum_Privilege_Search_Impersonate_Users_ReadOnly", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Search Unregistered User ähnelt.
        /// </summary>
        public static string Enum_Privilege_Search_Unregistered_Users {
            get {
                return ResourceManager.GetString("Enum_Privilege_Search_Unregistered_Users", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Search Registered User/View ähnelt.
        /// </summary>
        public static string Enum_Privilege_Search_View_Users {
            get {
                return ResourceManager.GetString("Enum_Privilege_Search_View_Users", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Site Configuration ähnelt.
        /// </summary>
        public static string Enum_Privilege_Site_Configuration {
            get {
                return ResourceManager.GetString("Enum_Privilege_Site_Configuration", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Super User ähnelt.
        /// </summary>
        public static string Enum_Privilege_Super_User {
            get {
                return ResourceManager.GetString("Enum_Privilege_Super_User", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Manage Users ähnelt.
        /// </summary>
        public static string Enum_Privilege_System_Users {
            get {
                return ResourceManager.GetString("Enum_Privilege_System_Users", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Widget Content ähnelt.
        /// </summary>
        public static string Enum_Privilege_Widget_Content {
            get {
                return ResourceManager.GetString("Enum_Privilege_Widget_Content", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Monthly ähnelt.
        /// </summary>
        public static string Enum_ProgramSubscriptionType_Monthly {
            get {
                return ResourceManager.GetString("Enum_ProgramSubscriptionType_Monthly", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Prepaid Subscription ähnelt.
        /// </summary>
        public static string Enum_ProgramSubscriptionType_Prepaid_Subscription {
            get {
                return ResourceManager.GetString("Enum_ProgramSubscriptionType_Prepaid_Subscription", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Adult Education ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Adult_Education {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Adult_Education", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Healthcare ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Ambulatory_Surgical_Center {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Ambulatory_Surgical_Center", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Apartment ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Apartment {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Apartment", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Public Assembly ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Aquarium {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Aquarium", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Automobile Dealership ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Automobile_Dealership {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Automobile_Dealership", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bank Branch ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Bank_Branch {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Bank_Branch", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Banking Financial Services ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Banking_Financial_Services {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Banking_Financial_Services", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bar/Nightclub ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Bar_Nightclub {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Bar_Nightclub", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Barracks ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Barracks {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Barracks", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bowling Alley ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Bowling_Alley {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Bowling_Alley", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Casino ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Casino {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Casino", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Choose Property Type ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Choose_Property_Type {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Choose_Property_Type", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die College/University ähnelt.
        /// </summary>
        public static string Enum_PropertyType_College_University {
            get {
                return ResourceManager.GetString("Enum_PropertyType_College_University", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Condominium ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Condominium {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Condominium", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Convenience Store with Gas Station ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Convenience_Store_with_Gas_Station {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Convenience_Store_with_Gas_Station", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Convenience Store without Gas Station ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Convenience_Store_without_Gas_Station {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Convenience_Store_without_Gas_Station", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Convention Center ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Convention_Center {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Convention_Center", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Courthouse ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Courthouse {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Courthouse", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Data Center ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Data_Center {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Data_Center", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Distribution Center ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Distribution_Center {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Distribution_Center", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Drinking Water Treatment/Distribution ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Drinking_Water_Treatment_Distribution {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Drinking_Water_Treatment_Distribution", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Duplex ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Duplex {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Duplex", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Education ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Education {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Education", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Adult Education ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Education_Adult_Education {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Education_Adult_Education", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die College/University ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Education_College_University {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Education_College_University", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die K-12 School ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Education_K12_School {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Education_K12_School", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Other Education ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Education_Other_Education {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Education_Other_Education", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Preschool/Daycare ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Education_Preschool_Daycare {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Education_Preschool_Daycare", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Vocational School ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Education_Vocational_School {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Education_Vocational_School", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Enclosed Mall ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Enclosed_Mall {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Enclosed_Mall", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Power Station ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Energy_Power_Station {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Energy_Power_Station", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Entertainment/Public Assembly ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Entertainment_Public_Assembly {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Entertainment_Public_Assembly", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fast Food Restaurant ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Fast_Food_Restaurant {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Fast_Food_Restaurant", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Financial Office ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Financial_Office {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Financial_Office", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fire Station ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Fire_Station {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Fire_Station", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fitness/Health/Club/Gym ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Fitness_Center_Health_Club_Gym {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Fitness_Center_Health_Club_Gym", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Food Sales  ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Food_Sales {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Food_Sales", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Food Sales and Service ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Food_Sales_And_Service {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Food_Sales_And_Service", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Food Service ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Food_Service {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Food_Service", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Food Service Fast-food ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Food_Service_Fast_food {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Food_Service_Fast_food", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Food Service Restaurant/Cafeteria ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Food_Service_Restaurant_Cafeteria {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Food_Service_Restaurant_Cafeteria", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 4-plex ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Four_plex {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Four_plex", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Healthcare ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Health_Care_Ambulatory_Surgical_Center {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Health_Care_Ambulatory_Surgical_Center", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Healthcare ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Health_Care_Hospital {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Health_Care_Hospital", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Healthcare ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Health_Care_Outpatient_Rehabilitation_Physical_Therapy {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Health_Care_Outpatient_Rehabilitation_Physical_Therapy", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Healthcare ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Health_Care_Urgent_Care_Clinic_Other_Outpatient {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Health_Care_Urgent_Care_Clinic_Other_Outpatient", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Healthcare ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Healthcare {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Healthcare", resourceCulture);
            }
        }

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Hospital (General Medical &amp; Surgical) ähnelt.
        /// </summary>
        public static string Enum_PropertyType_Hospital_General_Medical_Surgical {
            get {
                return ResourceManager.GetString("Enum_PropertyType_Hospital_General_Medical_Surgical", resourceCulture);
            }
        }
    }
}

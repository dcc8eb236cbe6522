/*
 * Enumerates message kinds, together with the categories, delivery channels and on/off states used
 * to classify and send them. Each MessageType member has a resource-keyed Name, and most also have
 * a NotificationType attribute that puts them in a group. A few add
 * NotificationCategoryType(Billing) or the UserRestricted marker. NotificationCategoryType carries
 * icon names and, for some members, a localized description. NotificationMethod is a bit set of
 * channels and NotificationStatus a three-state setting.
 */
using System;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Every value is set explicitly, so members can be reordered without changing numbers, but a
    /// new member must pick an unused short. No member has 14, 23, 29, 30, 34, 45, or 61 through
    /// 69.
    /// </summary>
    [Serializable]
    public enum MessageType : short
    {
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Registration", typeof(Resource))]
        Registration = 1,

        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Message_Center", typeof(Resource))]
        MessageCenter = 2,

        /// <summary>
        /// Stays distinct from ForgotPassword (81), so a stored 3 still maps to this member and not
        /// to the newer one.
        /// </summary>
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Forgot_Password_Deprecated", typeof(Resource))]
        ForgotPasswordDeprecated = 3,

        /// <summary>
        /// The Threshold group holds this member, PrepayLowBalance (8), PrepayBelowZeroBalance (9)
        /// and PAYGMissingReadEmail (15).
        /// </summary>
        [NotificationType(NotificationType.Threshold), Name("Enum_MessageType_Threshold_Notification", typeof(Resource))]
        ThresholdNotification = 4,

        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Notification_Settings_Changed", typeof(Resource))]
        NotificationSettingsChanged = 5,

        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Threshold_Settings_Changed", typeof(Resource))]
        ThresholdSettingsChanged = 6,

        /// <summary>
        /// Though it concerns a prepay meter, this member is in the Messaging group, not Threshold
        /// like the two balance members after it.
        /// </summary>
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Pay_As_You_Go_Meter_Disconnected", typeof(Resource))]
        PrePayMeterDisconnected = 7,

        [NotificationType(NotificationType.Threshold), Name("Enum_MessageType_Pay_As_You_Go_Low_Balance", typeof(Resource))]
        PrepayLowBalance = 8,

        [NotificationType(NotificationType.Threshold), Name("Enum_MessageType_Pay_As_You_Go_Zero_Balance", typeof(Resource))]
        PrepayBelowZeroBalance = 9,

        /// <summary>
        /// The Outages group holds 10 through 13, 16 through 21, and OutageActiveCount (43).
        /// </summary>
        [NotificationType(NotificationType.Outages), Name("Enum_MessageType_Outage_Restore_Started", typeof(Resource))]
        OutageRestoreStarted = 10,

        [NotificationType(NotificationType.Outages), Name("Enum_MessageType_Outage_Restore_Updated", typeof(Resource))]
        OutageRestoreUpdated = 11,

        [NotificationType(NotificationType.Outages), Name("Enum_MessageType_Outage_Restored", typeof(Resource))]
        OutageRestored = 12,

        [NotificationType(NotificationType.Outages), Name("Enum_MessageType_Outage_Restore_Scheduled", typeof(Resource))]
        OutageRestoreScheduled = 13,
        
        [NotificationType(NotificationType.Threshold), Name("Enum_MessageType_PAYG_Missing_Read_Email", typeof(Resource))]
        PAYGMissingReadEmail = 15,

        [NotificationType(NotificationType.Outages), Name("Enum_MessageType_Board_Outage_Email_New", typeof(Resource))]
        BoardOutageEmailNew = 16,

        [NotificationType(NotificationType.Outages), Name("Enum_MessageType_Board_Outage_Email_Update", typeof(Resource))]
        BoardOutageEmailUpdate = 17,

        [NotificationType(NotificationType.Outages), Name("Enum_MessageType_Board_Outage_Restored", typeof(Resource))]
        BoardOutageEmailRestored = 18,

        [NotificationType(NotificationType.Outages), Name("Enum_MessageType_Board_District_Outage_Email_New", typeof(Resource))]
        BoardDistrictOutageEmailNew = 19,

        [NotificationType(NotificationType.Outages), Name("Enum_MessageType_Board_District_Outage_Email_Update", typeof(Resource))]
        BoardDistrictOutageEmailUpdate = 20,

        [NotificationType(NotificationType.Outages), Name("Enum_MessageType_Board_District_Outage_Email_Restored", typeof(Resource))]
        BoardDistrictOutageEmailRestored = 21,

        /// <summary>
        /// Only member with UserRestricted. It is one of seven members tagged
        /// NotificationCategoryType(Billing); the others are 47, 53, 54, 75, 76 and 92.
        /// </summary>
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Payment_Receipt", typeof(Resource)),
         NotificationCategoryType(NotificationCategoryType.Billing), UserRestricted]
        PaymentReceipt = 22,

        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Support_Feedback", typeof(Resource))]
        SupportFeedback = 24,
        [NotificationType(NotificationType.WeeklySummary), Name("Enum_MessageType_Weekly_Summary", typeof(Resource))]
        WeeklySummaryNotification = 25,
        
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Welcome_Message", typeof(Resource))]
        WelcomeMessage = 26,
        [NotificationType(NotificationType.NewBillNotification), Name("Enum_MessageType_New_Bill_Notification", typeof(Resource))]
        NewBillNotification = 27,
        /// <summary>
        /// Shares the NewBillNotification group with member 27, so grouping by NotificationType
        /// alone cannot tell a bill from a document message.
        /// </summary>
        [NotificationType(NotificationType.NewBillNotification), Name("Enum_MessageType_New_Document_Notification", typeof(Resource))]
        NewDocumentNotification = 28,
        [NotificationType(NotificationType.BillPaymentReminderNotification), Name("Enum_MessageType_Due_Date_Reminder_Notification", typeof(Resource))]
        BillDueNotification = 31,
        [NotificationType(NotificationType.BillPaymentOverdueNotification), Name("Enum_MessageType_Past_Due_Reminder_Notification", typeof(Resource))]
        BillPastDueNotification = 32,
        /// <summary>
        /// Email generated from web portal services, no notification settings applicable
        /// </summary>
        [Name("Enum_MessageType_Web_Service_Email", typeof(Resource))]
        WebSelfServiceEmail = 33,

        /// <summary>
        /// The ProgramEventNotification group holds 35 through 41 and ProgramEventCancelled (51).
        /// </summary>
        [NotificationType(NotificationType.ProgramEventNotification), Name("Enum_MessageType_Program_Subscription", typeof(Resource))]
        Program = 35,
        [NotificationType(NotificationType.ProgramEventNotification), Name("Enum_MessageType_Event_Scheduled", typeof(Resource))]
        ProgramEventCreate = 36,
        [NotificationType(NotificationType.ProgramEventNotification), Name("Enum_MessageType_Event_Reminder_One", typeof(Resource))]
        ProgramEventReminderOne = 37,
        [NotificationType(NotificationType.ProgramEventNotification), Name("Enum_MessageType_Event_Reminder_Two", typeof(Resource))]
        ProgramEventReminderTwo = 38,
        [NotificationType(NotificationType.ProgramEventNotification), Name("Enum_MessageType_Event_Start", typeof(Resource))]
        ProgramEventStart = 39,
        [NotificationType(NotificationType.ProgramEventNotification), Name("Enum_MessageType_Event_End", typeof(Resource))]
        ProgramEventEnd = 40,
        [NotificationType(NotificationType.ProgramEventNotification), Name("Enum_MessageType_Event_Results", typeof(Resource))]
        ProgramEventResults = 41,
        /// <summary>
        /// Unlike the event messages around it, program cancellation is in the Messaging group.
        /// </summary>
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Program_Cancellation", typeof(Resource))]
        AccountProgramCancellation = 42,
        [NotificationType(NotificationType.Outages), Name("Enum_MessageType_Outage_Count_Threshold", typeof(Resource))]
        OutageActiveCount = 43,
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Secondary_Access_Invitation", typeof(Resource))]
        SecondaryAccessInvitation = 44,
        [NotificationType(NotificationType.Scorecard), Name("Enum_MessageType_Home_Energy_Report", typeof(Resource))]
        HomeEnergyReport = 46,
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Failed_Scheduled_Payment", typeof(Resource)),
         NotificationCategoryType(NotificationCategoryType.Billing)]
        FailedScheduledPayment = 47,

        /// <summary>
        /// The trailing comma inside the attribute list is valid C# and adds nothing; the same form
        /// appears on 49, 55 and 56.
        /// </summary>
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Whole_Building_Tenant_Authorization_Request", typeof(Resource)),]
        WholeBuildingTenantAccessRequest = 48,
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Whole_Building_Tenant_Authorization_Approval", typeof(Resource)),]
        WholeBuildingTenantAccessApproval = 49,
        /// <summary>
        /// BillPaymentFailedNotification (59) is in this same BillPaymentAppliedNotification group,
        /// so both outcomes share one group.
        /// </summary>
        [NotificationType(NotificationType.BillPaymentAppliedNotification), Name("Enum_MessageType_Payment_Applied_Notification", typeof(Resource))]
        BillPaymentAppliedNotification = 50,
        [NotificationType(NotificationType.ProgramEventNotification), Name("Enum_MessageType_Event_Cancelled", typeof(Resource))]
        ProgramEventCancelled = 51,
        [NotificationType(NotificationType.EnergyChallengeAlerts), Name("Enum_MessageType_Energy_Challenge_Alert", typeof(Resource))]
        EnergyChallengeAlert = 52,
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Auto_Pay_Enrollment_Alert", typeof(Resource)),
         NotificationCategoryType(NotificationCategoryType.Billing)]
        AutoPayEnrollmentAlert = 53,
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Auto_Pay_Unenrollment_Alert", typeof(Resource)),
         NotificationCategoryType(NotificationCategoryType.Billing)]
        AutoPayUnenrollmentAlert = 54,
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Whole_Building_Owner_Permission_Request", typeof(Resource)),]
        WholeBuildingOwnerPermissionRequest = 55,
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Whole_Building_Owner_Permission_Approval", typeof(Resource)),]
        WholeBuildingOwnerPermissionApproval = 56,
        /// <summary>
        /// The WaterLeakDetectionAlerts group holds ContinuousLeakAlert, IntermittentLeakAlert and
        /// BurstLeakAlert (82).
        /// </summary>
        [NotificationType(NotificationType.WaterLeakDetectionAlerts), Name("Enum_MessageType_Continuous_Leak_Alert", typeof(Resource))]
        ContinuousLeakAlert = 57,
        [NotificationType(NotificationType.WaterLeakDetectionAlerts), Name("Enum_MessageType_Intermittent_Leak_Alert", typeof(Resource))]
        IntermittentLeakAlert = 58,
        [NotificationType(NotificationType.BillPaymentAppliedNotification), Name("Enum_MessageType_Bill_Payment_Failed_Notification", typeof(Resource))]
        BillPaymentFailedNotification = 59,
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Start_Service", typeof(Resource))]
        StartService = 60,
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Transfer_Service", typeof(Resource))]
        TransferService = 70,
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Stop_Service", typeof(Resource))]
        StopService = 71,
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Idle_User_Notification", typeof(Resource))]
        IdleUser = 72,
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_WholeBuilding_Privacy_Change", typeof(Resource))]
        WholeBuildingPrivacyChange = 73,
        
        [NotificationType(NotificationType.Messaging), Name("Enum_MessageType_Integration_Log_Alert", typeof(Resource))]
        IntegrationLogAlert = 74,
        /// <summary>
        /// Attribute order within the brackets does not matter in C#, so this matches the other
        /// billing-tagged members despite listing Name last.
        /// </summary>
        [NotificationType(NotificationType.Messaging), NotificationCategoryType(NotificationCategoryType.Billing),
		Name("Enum_MessageType_Expired_Credit_Card_Alert", typeof(Resource))]
        ExpiredCreditCardAlert = 75,

        [Name("Enum_MessageType_Auto_Pay_More_Than_Max_Payment", typeof(Resource)), NotificationType(NotificationType.Messaging),
         NotificationCategoryType(NotificationCategoryType.Billing)]
        AutoPayOverMaxPaymentAmount = 76,
        
        /// <summary>
        /// Like 78 below and WebSelfServiceEmail, this member has only a Name and no
        /// NotificationType.
        /// </summary>
        [Name("Enum_MessageType_Whole_Building_Tenant_Consent_Upcoming_Expiry", typeof(Resource))]
        WholeBuildingTenantConsentUpcomingExpiry = 77,
        [Name("Enum_MessageType_Whole_Building_Tenant_Consent_Expiry", typeof(Resource))]
        WholeBuildingTenantConsentExpiry = 78,

        [Name("Enum_MessageType_ESPM_Permission_Change", typeof(Resource)), NotificationType(NotificationType.Messaging)]
        ESPMPermissionChange = 79,

        [Name("Enum_MessageType_Error_Log_Alert", typeof(Resource)), NotificationType(NotificationType.Messaging)]
        ErrorLogAlert = 80,
        [Name("Enum_MessageType_Forgot_Password", typeof(Resource)), NotificationType(NotificationType.Messaging)]
        ForgotPassword = 81,
        [Name("Enum_MessageType_Burst_Leak_Alert", typeof(Resource)), NotificationType(NotificationType.WaterLeakDetectionAlerts)]
        BurstLeakAlert = 82,

        [Name("Enum_MessageType_Set_Password", typeof(Resource)), NotificationType(NotificationType.Messaging)]
        SetPassword = 83,
        /// <summary>
        /// The only member in the ScheduledPaymentReminderNotification group.
        /// </summary>
        [Name("Enum_MessageType_SchedulePayment_Reminder_Notification", typeof(Resource)), NotificationType(NotificationType.ScheduledPaymentReminderNotification)]
        PendingScheduledPaymentNotification = 84,

        /// <summary>
        /// The SMS keyword replies 85, 89, 90 and 91 all name NotificationType.None explicitly
        /// rather than leaving the attribute off.
        /// </summary>
        [Name("Enum_MessageType_OptIn_Confirmation", typeof(Resource)), NotificationType(NotificationType.None)]
        SmsOptInConfirmation = 85,
        [Name("Enum_MessageType_PaperlessEnrollment", typeof(Resource)), NotificationType(NotificationType.Messaging)]
        PaperlessEnrollment = 86,
        [Name("Enum_MessageType_PaperlessUnenrollment", typeof(Resource)), NotificationType(NotificationType.Messaging)]
        PaperlessUnenrollment = 87,
        [Name("Enum_MessageType_DataloaderAlert", typeof(Resource)), NotificationType(NotificationType.Messaging)]
        DataloaderAlerts = 88,
        [Name("Enum_MessageType_SmsOptOut", typeof(Resource)), NotificationType(NotificationType.None)]
        SmsOptOut = 89,
        [Name("Enum_MessageType_SmsOptIn", typeof(Resource)), NotificationType(NotificationType.None)]
        SmsOptIn = 90,
        [Name("Enum_MessageType_SmsHelp", typeof(Resource)), NotificationType(NotificationType.None)]
        SmsHelp = 91,
        [Name("Enum_MessageType_Auto_Pay_Less_Than_Min_Payment", typeof(Resource)), NotificationType(NotificationType.Messaging),
         NotificationCategoryType(NotificationCategoryType.Billing)]
        AutoPayUnderMinPaymentAmount = 92,
    }

    /// <summary>
    /// Backed by int with implicit values: None 0, System 1, Billing 2, Service 3, Usage 4.
    /// Programs resets to 6, so Challenge is 7, Other 8 and Scorecard 9, and no member has 5.
    /// </summary>
    public enum NotificationCategoryType
    {
        /// <summary>
        /// None carries no attributes; it is the default of the type.
        /// </summary>
        None,
        /// <summary>
        /// FontAwesomeIcon holds an icon name string; every member except None has one.
        /// </summary>
        [Name("Enum_NotificationCategoryType_System", typeof(Resource)), FontAwesomeIcon("cog")]
        System,
        /// <summary>
        /// LocalizedDescription appears only on Billing, Service, Usage, Programs and Challenge;
        /// System, Other and Scorecard have a Name and icon only.
        /// </summary>
        [Name("Enum_NotificationCategoryType_Billing", typeof(Resource)),LocalizedDescription("Alert_Category_Description_Billing", typeof(Resource)), FontAwesomeIcon("dollar-sign")]
        Billing,
        [Name("Enum_NotificationCategoryType_Service", typeof(Resource)),LocalizedDescription("Alert_Category_Description_Service", typeof(Resource)), FontAwesomeIcon("broadcast-tower")]
        Service,
        /// <summary>
        /// The member is Usage, but its Name key is the Threshold one, while its description key is
        /// the Usage one.
        /// </summary>
        [Name("Enum_NotificationCategoryType_Threshold", typeof(Resource)),LocalizedDescription("Alert_Category_Description_Usage", typeof(Resource)), FontAwesomeIcon("chart-line")]
        Usage,
        [Name("Enum_NotificationCategoryType_Programs", typeof(Resource)),LocalizedDescription("Alert_Category_Description_Programs", typeof(Resource)), FontAwesomeIcon("envelope")]
        Programs = 6,
        [Name("Enum_NotificationCategoryType_Challenge", typeof(Resource)),LocalizedDescription("Alert_Category_Description_Challenges", typeof(Resource)), FontAwesomeIcon("bullseye")]
        Challenge,
        [Name("Enum_NotificationCategoryType_Other", typeof(Resource)), FontAwesomeIcon("inbox-in")]
        Other,
        [Name("Global_Text_Scorecard", typeof(Resource)), FontAwesomeIcon("clipboard")]
        Scorecard,
    }

    /// <summary>
    /// Each member is one bit, so channels combine with bitwise OR: Email | SMS is 3 and all three
    /// are 7. No member is zero, so a value with no channels prints as "0".
    /// </summary>
    [Serializable]
    [Flags]
    public enum NotificationMethod : short
    {
        [Name("Global_Text_Email", typeof(Resource))]
        Email = 1,
        /// <summary>
        /// SMS and Push each name a delivery details type through the Type attribute, while Email
        /// names none.
        /// </summary>
        [Name("Global_Text_SMS_Text", typeof(Resource))]
        [Type(typeof(Models.Notification.SmsDeliveryDetails))]
        SMS = 1 << 1,
        [Name("Global_Text_Push_Notification", typeof(Resource))]
        [Type(typeof(Models.Notification.PushNotificationDeliveryDetails))]
        Push = 1 << 2,
    }

    /// <summary>
    /// Plain states, not flags, stored in a byte; the default 0 is Disabled.
    /// </summary>
    public enum NotificationStatus : byte
    {
        Disabled = 0,
        Enabled = 1,
        Required = 2
    }
}

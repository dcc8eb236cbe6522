namespace ELLEDEX.Shared.DataModel.Enumerations
{
    using System;
    using global::ELLEDEX.Globalization.Resources;
    using global::ELLEDEX.Shared.DataModel.CustomAttributes;
    using global::ELLEDEX.Shared.DataModel.Models.Notification;

    /// <summary>
    /// This NotificationType specifies all the properties of available notification category.
    /// </summary>
    [Serializable]
    [Flags]
    public enum NotificationType
    {
        /// <summary>
        /// The none
        /// </summary>
        None = 0,

        /// <summary>
        /// The messaging
        /// </summary>
        [LocalizedDescription(nameof(Resource.Enum_NotificationType_Registered_User_Email), typeof(Resource)), Name(nameof(Resource.Enum_NotificationType_Registered_User_Email), typeof(Resource)), NotificationCategoryTypeAttribute(NotificationCategoryType.System), NotificationConfiguration(AccountManaged = true, AllowDefault = false, NotificationMethods = NotificationMethod.Email | NotificationMethod.Push)]
        Messaging = 1,

        /// <summary>
        /// The threshold
        /// </summary>
        [LocalizedDescription(nameof(Resource.Global_Text_Threshold), typeof(Resource)), Name(nameof(Resource.Global_Text_Threshold), typeof(Resource)), NotificationCategoryTypeAttribute(NotificationCategoryType.Usage), NotificationConfiguration(AllowDefault = false, DetailsType = typeof(ThresholdDetails), NotificationMethods = NotificationMethod.Email | NotificationMethod.Push | NotificationMethod.SMS)]
        Threshold = 2,

        /// <summary>
        /// The outages
        /// </summary>
        [LocalizedDescription(nameof(Resource.Enum_NotificationType_Outages_Desc), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.Service)]
        [Name(nameof(Resource.Global_Text_Outage), typeof(Resource))]
        [NotificationConfiguration(NotificationMethods = NotificationMethod.Email | NotificationMethod.Push | NotificationMethod.SMS)]
        Outages = 4,

        /// <summary>
        /// The weekly summary
        /// </summary>
        [LocalizedDescription(nameof(Resource.Enum_NotificationType_Weekly_Usage_Summary), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.Usage)]
        [Name(nameof(Resource.Enum_NotificationType_Weekly_Usage_Summary), typeof(Resource))]
        [NotificationConfiguration(NotificationMethods = NotificationMethod.Email)]
        WeeklySummary = 16,

        /// <summary>
        /// The scorecard
        /// </summary>
        [LocalizedDescription(nameof(Resource.Global_Text_Scorecard), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.Scorecard)]
        [Name(nameof(Resource.Global_Text_Scorecard), typeof(Resource))]
        [NotificationConfiguration(AccountManaged = true, DefaultAsSystemMessage = true, NotificationMethods = NotificationMethod.Email)]
        Scorecard = 32,

        /// <summary>
        /// The new bill notification
        /// </summary>
        [LocalizedDescription(nameof(Resource.Enum_NotificationType_New_Bill_Desc), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.Billing)]
        [Name(nameof(Resource.Global_Text_New_Bill), typeof(Resource))]
        [NotificationConfiguration(AccountManaged = true, Priority = "0", NotificationMethods = NotificationMethod.Email | NotificationMethod.Push | NotificationMethod.SMS)]
        NewBillNotification = 64,

        /// <summary>
        /// The program event notification
        /// </summary>
        [LocalizedDescription(nameof(Resource.Enum_NotificationType_ProgramEvent), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.Programs)]
        [Name(nameof(Resource.Global_Text_Program_Event), typeof(Resource))]
        [NotificationConfiguration(AccountManaged = true, AllowDefault = false, DetailsType = typeof(ProgramNotificationDetails), NotificationMethods = NotificationMethod.Email | NotificationMethod.Push | NotificationMethod.SMS)]
        ProgramEventNotification = 128,

        /// <summary>
        /// The custom notification
        /// </summary>
        [LocalizedDescription(nameof(Resource.Global_Text_Custom_Notification), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.Other)]
        [Name(nameof(Resource.Global_Text_Custom_Notification), typeof(Resource))]
        [NotificationConfiguration(AccountManaged = true, DetailsType = typeof(CustomNotificationDetails), NotificationMethods = NotificationMethod.Email | NotificationMethod.Push | NotificationMethod.SMS)]
        CustomNotification = 256,

        /// <summary>
        /// The bill payment reminder notification
        /// </summary>
        [LocalizedDescription(nameof(Resource.Enum_NotificationType_Due_Date_Reminder_Desc), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.Billing)]
        [Name(nameof(Resource.Enum_NotificationType_Due_Date_Reminder), typeof(Resource))]
        [NotificationConfiguration(AccountManaged = true, AllowDefault = true, Priority = "1", NotificationMethods = NotificationMethod.Email | NotificationMethod.Push | NotificationMethod.SMS)]
        BillPaymentReminderNotification = 512,

        /// <summary>
        /// The bill payment overdue notification
        /// </summary>
        [LocalizedDescription(nameof(Resource.Enum_NotificationType_Past_Due_Reminder_Desc), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.Billing)]
        [Name(nameof(Resource.Enum_NotificationType_Past_Due_Reminder), typeof(Resource))]
        [NotificationConfiguration(AccountManaged = true, AllowDefault = true, Priority = "2", NotificationMethods = NotificationMethod.Email | NotificationMethod.Push | NotificationMethod.SMS)]
        BillPaymentOverdueNotification = 1024,

        /// <summary>
        /// The bill payment applied notification
        /// </summary>
        [LocalizedDescription(nameof(Resource.Enum_NotificationType_Payment_Applied_Desc), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.Billing)]
        [Name(nameof(Resource.Enum_NotificationType_Payment_Applied), typeof(Resource))]
        [NotificationConfiguration(AccountManaged = true, AllowDefault = true, Priority = "3", NotificationMethods = NotificationMethod.Email | NotificationMethod.Push | NotificationMethod.SMS)]
        BillPaymentAppliedNotification = 2048,

        /// <summary>
        /// The energy challenge notification
        /// </summary>
        [LocalizedDescription(nameof(Resource.Enum_NotificationType_EnergyChallenge_Desc), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.Challenge)]
        [Name(nameof(Resource.Enum_NotificationType_Energy_Challenge_Alert), typeof(Resource))]
        [NotificationConfiguration(AllowDefault = false, NotificationMethods = NotificationMethod.Email | NotificationMethod.Push | NotificationMethod.SMS)]
        EnergyChallengeAlerts = 4096,

        /// <summary>
        /// The water leak detection alerts notification
        /// </summary>
        [LocalizedDescription(nameof(Resource.Enum_NotificationType_LeakDetection_Desc), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.Service)]
        [Name(nameof(Resource.Enum_NotificationType_Water_Leak_Detection_Alerts), typeof(Resource))]
        [NotificationConfiguration(AllowDefault = true, DetailsType = typeof(LeakDetectionDetails), NotificationMethods = NotificationMethod.Email | NotificationMethod.Push | NotificationMethod.SMS)]
        WaterLeakDetectionAlerts = 8192,

        /// <summary>
        /// The scheduled payment reminder
        /// </summary>
        [LocalizedDescription(nameof(Resource.Enum_NotificationType_ScheduledPayment_Reminder_Desc), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.Billing)]
        [Name(nameof(Resource.Global_Text_ScheduledPayment_Reminder), typeof(Resource))]
        [NotificationConfiguration(AccountManaged = true, Priority = "4", NotificationMethods = NotificationMethod.Email | NotificationMethod.Push | NotificationMethod.SMS)]
        ScheduledPaymentReminderNotification = 16384,

        /// <summary>
        /// The registered user service related alert
        /// </summary>
        [LocalizedDescription(nameof(Resource.Enum_NotificationType_Registered_User_Service_Related_Alert), typeof(Resource))]
        [NotificationCategoryType(NotificationCategoryType.System)]
        [Name(nameof(Resource.Enum_NotificationType_Registered_User_Service_Related_Alert), typeof(Resource))]
        [NotificationConfiguration(AllowDefault = false, AccountManaged = true, NotificationMethods = NotificationMethod.Email | NotificationMethod.Push)]
        RegisteredUserServiceRelatedAlert = 32768,
    }
}

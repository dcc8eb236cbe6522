/*
 * Lists the kinds of dashboard tile, each with a fixed number and attributes that other code
 * reads. Each named tile has two attributes: a Name attribute that pairs a resource key with the
 * Resource class, and a CsrDashboardCategoryType attribute that puts the tile in the Users, Alerts
 * or Integrations group. Every alert tile except TotalAlertsSent also has a NotificationType
 * attribute naming the NotificationType member of the same name. That attribute ties the tile to
 * one kind of notification.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    [Serializable]
    public enum CsrDashboardTileType
    {
        /// <summary>
        /// Zero is the value that default(CsrDashboardTileType) and an unset field hold. It has no
        /// display-name, category or notification attribute.
        /// </summary>
        None = 0,

        /// <summary>
        /// The first four tiles form the Users group, and none of them has a NotificationType
        /// attribute.
        /// </summary>
        [Name("Enum_CsrDashboard_TileType_Registrations", typeof (Resource))]
        [CsrDashboardCategoryType (CsrDashboardTileCategoryType.Users)]
        Registrations = 1,

        [Name("Enum_CsrDashboard_TileType_Logins", typeof (Resource))]
        [CsrDashboardCategoryType (CsrDashboardTileCategoryType.Users)]
        Logins = 2,

        [Name("Enum_CsrDashboard_TileType_Forgot_Passwords", typeof (Resource))]
        [CsrDashboardCategoryType (CsrDashboardTileCategoryType.Users)]
        ForgotPasswords = 3,

        [Name("Enum_CsrDashboard_TileType_Failed_Logins", typeof (Resource))]
        [CsrDashboardCategoryType (CsrDashboardTileCategoryType.Users)]
        FailedLogins = 4,

        /// <summary>
        /// From Messaging through WaterLeakDetectionAlerts, each tile names its NotificationType
        /// counterpart in an attribute. An alert tile that should map to a notification kind needs
        /// this attribute as well as its category attribute.
        /// </summary>
        [Name("Enum_NotificationCategoryType_System", typeof (Resource))]
        [CsrDashboardCategoryType (CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.Messaging)]
        Messaging = 5,

        [Name("Global_Text_Threshold", typeof (Resource))]
        [CsrDashboardCategoryType (CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.Threshold)]
        Threshold = 6,

        [Name("Global_Text_Outage", typeof (Resource))]
        [CsrDashboardCategoryType (CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.Outages)]
        Outages = 7,

        /// <summary>
        /// No member has the value 8, so WeeklySummary follows Outages = 7 with a gap. Casting 8 to
        /// this type gives a value with no name and no attributes. Every number is set explicitly,
        /// so adding a member never shifts the others.
        /// </summary>
        [Name("Enum_NotificationType_Weekly_Usage_Summary", typeof (Resource))]
        [CsrDashboardCategoryType (CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.WeeklySummary)]
        WeeklySummary = 9,

        [Name("Global_Text_Scorecard", typeof (Resource))]
        [CsrDashboardCategoryType (CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.Scorecard)]
        Scorecard = 10,

        [Name("Global_Text_New_Bill", typeof (Resource))]
        [CsrDashboardCategoryType (CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.NewBillNotification)]
        NewBillNotification = 11,

        [Name("Global_Text_Program_Event", typeof (Resource))]
        [CsrDashboardCategoryType (CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.ProgramEventNotification)]
        ProgramEventNotification = 12,

        [Name("Global_Text_Custom_Notification", typeof (Resource))]
        [CsrDashboardCategoryType (CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.CustomNotification)]
        CustomNotification = 13,

        [Name("Enum_NotificationType_Due_Date_Reminder", typeof(Resource))]
        [CsrDashboardCategoryType(CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.BillPaymentReminderNotification)]
        BillPaymentReminderNotification = 14,

        [Name("Enum_NotificationType_Past_Due_Reminder", typeof(Resource))]
        [CsrDashboardCategoryType(CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.BillPaymentOverdueNotification)]
        BillPaymentOverdueNotification = 15,

        [Name("Enum_NotificationType_Payment_Applied", typeof(Resource))]
        [CsrDashboardCategoryType(CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.BillPaymentAppliedNotification)]
        BillPaymentAppliedNotification = 16,

        [Name("Enum_NotificationType_Energy_Challenge_Alert", typeof(Resource))]
        [CsrDashboardCategoryType(CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.EnergyChallengeAlerts)]
        EnergyChallengeAlerts = 17,

        [Name("Enum_NotificationType_Water_Leak_Detection_Alerts", typeof(Resource))]
        [CsrDashboardCategoryType(CsrDashboardTileCategoryType.Alerts)]
        [NotificationType(NotificationType.WaterLeakDetectionAlerts)]
        WaterLeakDetectionAlerts = 18,

        /// <summary>
        /// It sits in the Alerts group but has no NotificationType attribute, so it maps to no
        /// single notification kind.
        /// </summary>
        [Name("Enum_NotificationType_Total_Alerts_Sent", typeof(Resource))]
        [CsrDashboardCategoryType(CsrDashboardTileCategoryType.Alerts)]
        TotalAlertsSent = 19,

        /// <summary>
        /// The last three tiles form the Integrations group. A new group would also need a new
        /// CsrDashboardTileCategoryType member, because the category attribute takes a value of
        /// that type.
        /// </summary>
        [Name("Enum_CsrDashboard_TileType_Ping", typeof(Resource))]
        [CsrDashboardCategoryType(CsrDashboardTileCategoryType.Integrations)]
        DataloaderPing = 20,

        [Name("Enum_CsrDashboard_TileType_DataloadErrors", typeof(Resource))]
        [CsrDashboardCategoryType(CsrDashboardTileCategoryType.Integrations)]
        DataloadErrors = 21,

        [Name("Enum_CsrDashboard_TileType_IntegrationHealth", typeof(Resource))]
        [CsrDashboardCategoryType(CsrDashboardTileCategoryType.Integrations)]
        IntegrationHealth = 22,
    }
}

/*
 * Lists the reports the application offers, one member per report, and attaches to each a Name
 * attribute holding a Resource key, a Category attribute holding another Resource key, and a
 * ViewPath to a Razor view. Members are ordered by value, not by category. The sixty members fall
 * into six interleaved categories: 26 User_Reports, 15 Admin, 9 Notifications, 6 Usage, 3
 * Action_Reports and 1 Pay_As_You_Go. Each ViewPath is ~/Views/Report/ plus the member name plus
 * .cshtml, so a renamed member and its view file have to change together.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// The enum is int-backed and every value is written out, so adding or reordering members never
    /// changes another member's number. Values 5 to 8 and 15 to 22 are not defined. Zero, which is
    /// default(Report), names no member either, so casting any of these ints gives a value that
    /// Enum.IsDefined rejects.
    /// </summary>
    public enum Report
    {
        /// <summary>
        /// Value 1 is the lowest member, and the third argument to Name is false on every member of
        /// this enum, including FavoriteAction.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Energy_Challenge), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/EnergyChallenge.cshtml")]
        EnergyChallenge = 1,

        [Name(nameof(Resource.Enum_Report_Energy_Markers), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/EnergyMarkers.cshtml")]
        EnergyMarkers = 2,

        [Name(nameof(Resource.Enum_Report_Registered_Users), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/RegisteredUsers.cshtml")]
        RegisteredUsers = 3,

        /// <summary>
        /// UserActivity = 4 is the last member before the first gap, and no member has a value from
        /// 5 to 8.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_User_Activity), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/UserActivity.cshtml")]
        UserActivity = 4,

        /// <summary>
        /// MissingReadings opens the Usage category at 9, and the other five Usage members sit at
        /// 10, 45, 47, 48 and 70.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Missing_Readings), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Usage), typeof(Resource)), ViewPath("~/Views/Report/MissingReadings.cshtml")]
        MissingReadings = 9,

        /// <summary>
        /// OMSActivity (10) and OMSReportedOutages (47) are both Usage members, each with its own
        /// Name key and view.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_OMS_Activity), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Usage), typeof(Resource)), ViewPath("~/Views/Report/OMSActivity.cshtml")]
        OMSActivity = 10,

        /// <summary>
        /// This is the first of nine Notifications members: 11 to 14 here, then 43, 64, 66, 68 and
        /// 71.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Consumer_Notification_Settings), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Notifications), typeof(Resource)), ViewPath("~/Views/Report/ConsumerNotificationSettings.cshtml")]
        ConsumerNotificationSettings = 11,

        [Name(nameof(Resource.Enum_Report_Consumer_Threshold_Settings), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Notifications), typeof(Resource)), ViewPath("~/Views/Report/ConsumerThresholdSettings.cshtml")]
        ConsumerThresholdSettings = 12,

        [Name(nameof(Resource.Enum_Report_Consumer_Notification_Sent), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Notifications), typeof(Resource)), ViewPath("~/Views/Report/ConsumerNotificationSent.cshtml")]
        ConsumerNotificationSent = 13,

        /// <summary>
        /// DeleteThresholdNotifications = 14 ends the run from 9 to 14, and the next value is 23,
        /// so 15 to 22 are unnamed.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Delete_Threshold_Notifications), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Notifications), typeof(Resource)), ViewPath("~/Views/Report/DeleteThresholdNotifications.cshtml")]
        DeleteThresholdNotifications = 14,

        /// <summary>
        /// This is the only member in the Pay_As_You_Go category. Its Name key says
        /// Pay_As_You_Go_Users while the member and view are named PrepayUsers, so searching for
        /// one name won't find the other.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Pay_As_You_Go_Users), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Pay_As_You_Go), typeof(Resource)), ViewPath("~/Views/Report/PrepayUsers.cshtml")]
        PrepayUsers = 23,

        /// <summary>
        /// PaymentMade is filed under User_Reports, while PaymentErrors and PaymentIntegrationError
        /// are filed under Admin.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Payment_made), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/PaymentMade.cshtml")]
        PaymentMade = 24,

        /// <summary>
        /// DataLoadErrors begins the Admin category, which runs from 25 to 30 and continues at 46,
        /// 53, 54, 58, 61, 63, 67, 69 and 72.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Data_Load_Errors), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/DataLoadErrors.cshtml")]
        DataLoadErrors = 25,

        [Name(nameof(Resource.Enum_Report_CIS_Web_Service_Errors), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/CISWebServiceErrors.cshtml")]
        CISWebServiceErrors = 26,

        [Name(nameof(Resource.Enum_Report_Jobs_Run), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/JobsRun.cshtml")]
        JobsRun = 27,

        /// <summary>
        /// The Name key is the singular Enum_Report_Payment_Error while the member and the view
        /// file are plural.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Payment_Error), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/PaymentErrors.cshtml")]
        PaymentErrors = 28,

        /// <summary>
        /// AUSWebServiceErrors (29) and CISWebServiceErrors (26) are both Admin members, each with
        /// its own Name key and view.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_AUS_Web_Service_Errors), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/AUSWebServiceErrors.cshtml")]
        AUSWebServiceErrors = 29,

        [Name(nameof(Resource.Enum_Report_Scorecard), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/Scorecard.cshtml")]
        Scorecard = 30,

        /// <summary>
        /// The Name key Enum_Report_Property_Profile is shorter than the member name, but the view
        /// file still follows the member: PropertyProfileQuestions.cshtml.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Property_Profile), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/PropertyProfileQuestions.cshtml")]
        PropertyProfileQuestions = 31,

        [Name(nameof(Resource.Enum_Report_Impersonated_Users_Report), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/ImpersonatedUsers.cshtml")]
        ImpersonatedUsers = 32,

        [Name(nameof(Resource.Enum_Report_Program_Subscriptions), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/ProgramSubscriptions.cshtml")]
        ProgramSubscriptions = 33,

        [Name(nameof(Resource.Enum_Report_Program_Enrollment), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/ProgramEnrollment.cshtml")]
        ProgramEnrollment = 34,

        [Name(nameof(Resource.Enum_Report_Program_Waitlist), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/ProgramWaitlist.cshtml")]
        ProgramWaitlist = 35,

        /// <summary>
        /// The Name key is Enum_Report_Program_Activity while the member and view are called
        /// ProgramTransfer, so the key and the member name don't match.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Program_Activity), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/ProgramTransfer.cshtml")]
        ProgramTransfer = 36,

        [Name(nameof(Resource.Enum_Report_Program_Inventory), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/ProgramInventory.cshtml")]
        ProgramInventory = 37,

        [Name(nameof(Resource.Enum_Report_Solar_Subscriptions), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/SolarSubscriptions.cshtml")]
        SolarSubscriptions = 38,

        /// <summary>
        /// The Name key adds _Data, Enum_Report_Hourly_Interval_Data, to the member name
        /// HourlyInterval.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Hourly_Interval_Data), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/HourlyInterval.cshtml")]
        HourlyInterval = 39,

        [Name(nameof(Resource.Enum_Report_Solar_Bill_Credit), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/SolarBillCredit.cshtml")]
        SolarBillCredit = 40,

        [Name(nameof(Resource.Enum_Report_System_Users), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/SystemUsers.cshtml")]
        SystemUsers = 41,

        [Name(nameof(Resource.Enum_Report_Guaranteed_Generation), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/GuaranteedGeneration.cshtml")]
        GuaranteedGeneration = 42,

        /// <summary>
        /// NotificationLogEvents takes its Name from Enum_Report_Consumer_Notification_Events and
        /// joins the Notifications category at 43.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Consumer_Notification_Events), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Notifications), typeof(Resource)), ViewPath("~/Views/Report/NotificationLogEvents.cshtml")]
        NotificationLogEvents = 43,

        [Name(nameof(Resource.Enum_Report_Account_Auto_Pay), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/AccountAutoPay.cshtml")]
        AccountAutoPay = 44,

        [Name(nameof(Resource.Enum_Report_Off_Schedule_Water_Usage), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Usage), typeof(Resource)), ViewPath("~/Views/Report/OffScheduleWaterUsage.cshtml")]
        OffScheduleWaterUsage = 45,

        /// <summary>
        /// The member IntegrationError is singular but uses the plural key
        /// Enum_Report_Integration_Errors, and its view IntegrationError.cshtml matches the member.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Integration_Errors), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/IntegrationError.cshtml")]
        IntegrationError = 46,

        [Name(nameof(Resource.Enum_Report_OMS_Reported_Outages), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Usage), typeof(Resource)), ViewPath("~/Views/Report/OMSReportedOutages.cshtml")]
        OMSReportedOutages = 47,

        [Name(nameof(Resource.Enum_Report_Usage_Audit), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Usage), typeof(Resource)), ViewPath("~/Views/Report/UsageAudit.cshtml")]
        UsageAudit = 48,

        [Name(nameof(Resource.Enum_Report_Building_Access_Requests), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/BuildingAccessRequest.cshtml")]
        BuildingAccessRequest = 49,

        [Name(nameof(Resource.Enum_Report_Whole_Building_Properties), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/WholeBuildingProperties.cshtml")]
        WholeBuildingProperties = 50,

        [Name(nameof(Resource.Enum_Report_Energy_Star_Connections), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/EnergyStarConnections.cshtml")]
        EnergyStarConnections = 51,

        [Name(nameof(Resource.Enum_Report_Secondary_User_History), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/SecondaryUserHistory.cshtml")]
        SecondaryUserHistory = 52,

        /// <summary>
        /// PaymentIntegrationError (53) is an Admin member separate from IntegrationError (46) and
        /// PaymentErrors (28), and each of the three has its own view.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Payment_Integration_Errors), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/PaymentIntegrationError.cshtml")]
        PaymentIntegrationError = 53,

        [Name(nameof(Resource.Enum_Report_DataLoad_File_TieOut), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/DataLoadFileTieOut.cshtml")]
        DataLoadFileTieOut = 54,

        [Name(nameof(Resource.Enum_Report_Paperless_Enrollment), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/PaperlessEnrollment.cshtml")]
        PaperlessEnrollment = 55,

        [Name(nameof(Resource.Enum_Report_Scheduled_Payments_Failed), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/ScheduledPaymentsFailed.cshtml")]
        ScheduledPaymentsFailed = 56,

        [Name(nameof(Resource.Enum_Report_OAuth_User_Authentication), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/OAuthUserAuthentication.cshtml")]
        OAuthUserAuthentication = 57,

        /// <summary>
        /// RealTimeDeviceStatus is Admin at 58. The values 55 to 60 span three categories:
        /// User_Reports at 55 to 57, Admin at 58 and Action_Reports at 59 and 60.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Real_Time_Device_Status), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/RealTimeDeviceStatus.cshtml")]
        RealTimeDeviceStatus = 58,

        /// <summary>
        /// ActionActivity opens Action_Reports, whose three members are 59, 60 and 62, with
        /// AccountsMissingBillingHistory (61, Admin) sitting between them.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Action_Activity), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Action_Reports), typeof(Resource)), ViewPath("~/Views/Report/ActionActivity.cshtml")]
        ActionActivity = 59,

        [Name(nameof(Resource.Enum_Report_ActionChallenge_Enrollment), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Action_Reports), typeof(Resource)), ViewPath("~/Views/Report/ActionChallengeEnrollment.cshtml")]
        ActionChallengeEnrollment = 60,

        [Name(nameof(Resource.Enum_Report_AccountsMissingBillingHistory), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/AccountsMissingBillingHistory.cshtml")]
        AccountsMissingBillingHistory = 61,

        /// <summary>
        /// This is the only Name with literal text, "Favorite Action", and a null resource type
        /// instead of a Resource key, so its text lives here rather than in Resource.
        /// </summary>
        [Name("Favorite Action", null, false), Category(nameof(Resource.Enum_Report_Action_Reports), typeof(Resource)), ViewPath("~/Views/Report/FavoriteAction.cshtml")]
        FavoriteAction = 62,

        [Name(nameof(Resource.Enum_Report_CountOfBills), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/CountOfBills.cshtml")]
        CountOfBills = 63,

        /// <summary>
        /// ConsumerNotificationSentCount (64) is a Notifications member separate from
        /// ConsumerNotificationSent (13), with its own view.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_ConsumerNotificationSentCount), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Notifications), typeof(Resource)), ViewPath("~/Views/Report/ConsumerNotificationSentCount.cshtml")]
        ConsumerNotificationSentCount = 64,

        /// <summary>
        /// AccountAutoPayHistory (65) sits in User_Reports alongside AccountAutoPay (44).
        /// </summary>
        [Name(nameof(Resource.Enum_Report_AccountAutoPayHistory), typeof(Resource), false), Category(nameof(Resource.Enum_Report_User_Reports), typeof(Resource)), ViewPath("~/Views/Report/AccountAutoPayHistory.cshtml")]
        AccountAutoPayHistory = 65,

        [Name(nameof(Resource.Enum_Report_SmsOptOut), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Notifications), typeof(Resource)), ViewPath("~/Views/Report/SmsOptOut.cshtml")]
        SmsOptOut = 66,

        [Name(nameof(Resource.Enum_Report_PowerFactor), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/PowerFactor.cshtml")]
        PowerFactor = 67,

        [Name(nameof(Resource.Enum_Report_ProgramNotificationSettings), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Notifications), typeof(Resource)), ViewPath("~/Views/Report/ProgramNotificationSettings.cshtml")]
        ProgramNotificationSettings = 68,

        [Name(nameof(Resource.Enum_Report_ProgramEvents), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/ProgramEvents.cshtml")]
        ProgramEvents = 69,

        /// <summary>
        /// The Name key says Water_Violations without Use, while the member and view say
        /// OffScheduleWaterUseViolations. It sits in Usage at 70, apart from OffScheduleWaterUsage
        /// at 45.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Off_Schedule_Water_Violations), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Usage), typeof(Resource)), ViewPath("~/Views/Report/OffScheduleWaterUseViolations.cshtml")]
        OffScheduleWaterUseViolations = 70,

        [Name(nameof(Resource.Enum_Report_ReassignedNumbers), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Notifications), typeof(Resource)), ViewPath("~/Views/Report/ReassignedNumbers.cshtml")]
        ReassignedNumbers = 71,

        /// <summary>
        /// AccountLookup = 72 is the highest value and has no trailing comma. A new member needs a
        /// comma added after this one and an unused value, such as 73.
        /// </summary>
        [Name(nameof(Resource.Enum_Report_Account_Lookup), typeof(Resource), false), Category(nameof(Resource.Enum_Report_Admin), typeof(Resource)), ViewPath("~/Views/Report/AccountLookup.cshtml")]
        AccountLookup = 72
    }
}

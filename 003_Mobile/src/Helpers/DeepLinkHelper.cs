using System;
using ELLEDEX.Shared.DataModel.Enumerations;
using OneSignalSDK.Xamarin.Core;
using Xamarin.Forms;

namespace Mobile.Helpers
{
    /// <summary>
    /// Holds at most one opened notification until MarkAsProcessed. A newer one overwrites one that
    /// has not been handled yet.
    /// </summary>
    public static class DeepLinkHelper
    {
        #region Private Fields

        private static NotificationOpenedResult _pushNotificationOpenedResult;

        #endregion

        #region Static Methods

        /// <summary>
        /// Keeps the opened notification and tells an open main screen (MasterPageDetail) on the
        /// main thread; a main screen made later reads the kept one when it is built.
        /// </summary>
        public static void ProcessPushNotificationOpened(NotificationOpenedResult result)
        {
            _pushNotificationOpenedResult = result;

            Device.BeginInvokeOnMainThread(() => MessagingCenter.Send(result, "PushNotificationOpened"));
        }

        public static bool HasUnprocessedDeepLink()
        {
            return _pushNotificationOpenedResult != null;
        }

        /// <summary>
        /// The category comes from the NotificationCategoryType attribute on the notification type.
        /// </summary>
        public static bool IsBillingRelated()
        {
            NotificationCategoryType? notificationCategoryType = GetNotificationCategoryType();

            bool retVal = notificationCategoryType == NotificationCategoryType.Billing;

            return retVal;
        }

        /// <summary>
        /// Checks the type itself, not the category, so it can be true together with
        /// IsBillingRelated.
        /// </summary>
        public static bool IsBillPaymentReminderOrOverdueRelated()
        {
            NotificationType? notificationType = GetNotificationType();

            bool retVal = notificationType == NotificationType.BillPaymentReminderNotification ||
                          notificationType == NotificationType.BillPaymentOverdueNotification;

            return retVal;
        }

        public static bool IsUsageRelated()
        {
            NotificationCategoryType? notificationCategoryType = GetNotificationCategoryType();

            bool retVal = notificationCategoryType == NotificationCategoryType.Usage;

            return retVal;
        }

        public static bool IsProgramsRelated()
        {
            NotificationCategoryType? notificationCategoryType = GetNotificationCategoryType();

            bool retVal = notificationCategoryType == NotificationCategoryType.Programs;

            return retVal;
        }

        public static bool IsChallengeRelated()
        {
            NotificationCategoryType? notificationCategoryType = GetNotificationCategoryType();

            bool retVal = notificationCategoryType == NotificationCategoryType.Challenge;

            return retVal;
        }

        public static void MarkAsProcessed()
        {
            _pushNotificationOpenedResult = null;
        }

        public static string GetAcountNumber()
        {
            // Null when there is no stored result, notification or additional data.
            string retVal = GetAdditionalDataValue("AccountNumber");

            return retVal;
        }

        public static int? GetMeterGroupId()
        {
            // A missing or non-numeric value gives null rather than zero.
            int? retVal = int.TryParse(GetAdditionalDataValue("MeterGroupId"), out int meterGroupIdAsInt)
                ? meterGroupIdAsInt
                : (int?) null;

            return retVal;
        }

        public static int? GetNotificationSettingId()
        {
            int? retVal = int.TryParse(GetAdditionalDataValue("NotificationSettingId"), out int notificationSettingIdAsInt)
                ? notificationSettingIdAsInt
                : (int?) null;

            return retVal;
        }

        /// <summary>
        /// Relies on every NotificationType value carrying a NotificationCategoryTypeAttribute.
        /// </summary>
        public static NotificationCategoryType? GetNotificationCategoryType()
        {
            NotificationCategoryType? retVal;

            NotificationType? notificationType = GetNotificationType();

            retVal = notificationType == null
                ? (NotificationCategoryType?) null
                : notificationType.Value.GetAttribute<NotificationCategoryTypeAttribute>()
                    .NotificationCategoryType;

            return retVal;
        }

        public static NotificationType? GetNotificationType()
        {
            // Enum.TryParse matches names case-sensitively. When parsing fails, the result is null
            // and every Is...Related check returns false.
            NotificationType? retVal = Enum.TryParse(GetAdditionalDataValue("NotificationType"), out NotificationType notificationTypeAsEnum)
                ? notificationTypeAsEnum
                : (NotificationType?) null;

            return retVal;
        }

        private static string GetAdditionalDataValue(string key)
        {
            object value = null;
            _pushNotificationOpenedResult?.notification?.additionalData?.TryGetValue(key, out value);
            return value?.ToString();
        }

        #endregion
    }
}

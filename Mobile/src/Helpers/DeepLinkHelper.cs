/*
 * Holds the most recently opened push notification and answers questions about it for deep-link
 * navigation. ProcessPushNotificationOpened stores the result and broadcasts it. Callers then
 * check HasUnprocessedDeepLink, read the type, category or ids from the notification's additional
 * data, and call MarkAsProcessed to clear it. Every query reads the same static field through
 * GetAdditionalDataValue, so each one gives null or false once the field is cleared or a key is
 * missing.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;
using OneSignalSDK.Xamarin.Core;
using Xamarin.Forms;

namespace Mobile.Helpers
{
    public static class DeepLinkHelper
    {
        #region Private Fields

        /// <summary>
        /// Only one notification is kept; one opened before MarkAsProcessed is called replaces the
        /// previous one.
        /// </summary>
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

            // The result object is the message sender, so a subscriber receives it only if it uses
            // NotificationOpenedResult as the sender type and this exact message name.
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

            return notificationCategoryType == NotificationCategoryType.Billing;
        }

        public static bool IsBillPaymentReminderOrOverdueRelated()
        {
            NotificationType? notificationType = GetNotificationType();

            // Checks the exact notification type rather than the category, covering only the
            // reminder and overdue bill-payment notifications.
            return notificationType == NotificationType.BillPaymentReminderNotification ||
                          notificationType == NotificationType.BillPaymentOverdueNotification;
        }

        public static bool IsUsageRelated()
        {
            NotificationCategoryType? notificationCategoryType = GetNotificationCategoryType();

            return notificationCategoryType == NotificationCategoryType.Usage;
        }

        public static bool IsProgramsRelated()
        {
            NotificationCategoryType? notificationCategoryType = GetNotificationCategoryType();

            return notificationCategoryType == NotificationCategoryType.Programs;
        }

        public static bool IsChallengeRelated()
        {
            NotificationCategoryType? notificationCategoryType = GetNotificationCategoryType();

            return notificationCategoryType == NotificationCategoryType.Challenge;
        }

        public static void MarkAsProcessed()
        {
            _pushNotificationOpenedResult = null;
        }

        public static string GetAcountNumber()
        {
            return GetAdditionalDataValue("AccountNumber");
        }

        public static int? GetMeterGroupId()
        {
            // A missing key or a non-integer value gives null; "42" gives 42.
            return int.TryParse(GetAdditionalDataValue("MeterGroupId"), out int meterGroupIdAsInt)
                ? meterGroupIdAsInt
                : (int?) null;
        }

        public static int? GetNotificationSettingId()
        {
            return int.TryParse(GetAdditionalDataValue("NotificationSettingId"), out int notificationSettingIdAsInt)
                ? notificationSettingIdAsInt
                : (int?) null;
        }

        public static NotificationCategoryType? GetNotificationCategoryType()
        {
            NotificationType? notificationType = GetNotificationType();

            // With no parseable type the category is null, so every Is...Related check returns
            // false.
            return notificationType == null
                ? (NotificationCategoryType?) null
                : notificationType.Value.GetAttribute<NotificationCategoryTypeAttribute>()
                    .NotificationCategoryType;
        }

        public static NotificationType? GetNotificationType()
        {
            // This Enum.TryParse overload is case-sensitive and fails on null, so an absent key
            // yields null.
            return Enum.TryParse(GetAdditionalDataValue("NotificationType"), out NotificationType notificationTypeAsEnum)
                ? notificationTypeAsEnum
                : (NotificationType?) null;
        }

        private static string GetAdditionalDataValue(string key)
        {
            object value = null;
            // Each link in the chain may be null. When the key is absent, TryGetValue leaves value
            // null; stored values are returned through ToString.
            _pushNotificationOpenedResult?.notification?.additionalData?.TryGetValue(key, out value);
            return value?.ToString();
        }

        #endregion
    }
}

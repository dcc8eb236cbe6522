/*
 * Extension methods that derive notification settings from enum values.
 * GetSupportedNotificationMethods follows two attribute lookups: from the message type to its
 * NotificationTypeAttribute, then from that notification type to its NotificationConfiguration.
 * GetPermission maps a notification type, plus an optional threshold kind, to the secondary
 * permission flags it needs.
 */
using ELLEDEX.Shared.DataModel.Models.Utility;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using NotificationConfiguration = ELLEDEX.Shared.DataModel.CustomAttributes.NotificationConfigurationAttribute;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
	public static class MessageTypeExtensions
	{
		public static NotificationMethod GetSupportedNotificationMethods(this MessageType messageType)
		{
			var notificationType = messageType.GetAttribute<NotificationTypeAttribute>()?.NotificationType;
			var methods = notificationType?.GetAttribute<NotificationConfiguration>()?.NotificationMethods;

			// If either lookup yields null, the method falls back to allowing Email, SMS and Push
			// together.
			return methods ?? (NotificationMethod.Email | NotificationMethod.SMS | NotificationMethod.Push);
		}
	}

	public static class NotificationTypeExtensions
	{
		/// <summary>
		/// thresholdType only affects Threshold notifications. Prepay needs Financial, and any
		/// other value, including null, needs Usage. Types not listed here fall through to
		/// ConsumerAccess. Some cases combine several flags with bitwise or.
		/// </summary>
		public static SecondaryPermission GetPermission(this NotificationType type, ThresholdType? thresholdType)
		{
			switch (type)
			{
				case NotificationType.Messaging:
					return SecondaryPermission.Empty;
				case NotificationType.Threshold:
					if (thresholdType == ThresholdType.Prepay)
						return SecondaryPermission.Financial;
					return SecondaryPermission.Usage;
				case NotificationType.Outages:
				case NotificationType.WeeklySummary:
				case NotificationType.EnergyChallengeAlerts:
				case NotificationType.WaterLeakDetectionAlerts:
					return SecondaryPermission.Usage;
				case NotificationType.Scorecard:
					return SecondaryPermission.Financial | SecondaryPermission.Usage;
				case NotificationType.NewBillNotification:
				case NotificationType.BillPaymentReminderNotification:
				case NotificationType.BillPaymentOverdueNotification:
				case NotificationType.BillPaymentAppliedNotification:
					return SecondaryPermission.Financial;
				case NotificationType.ProgramEventNotification:
					return SecondaryPermission.Financial | SecondaryPermission.Usage | SecondaryPermission.EditAccount;
				default:
					return SecondaryPermission.ConsumerAccess;
			}
		}
    }
}

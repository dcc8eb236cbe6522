/*
 * Filters alert history by category and type; both are nullable, so either can be left unset.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    public interface IAlertHistoryRequest
    {
        NotificationCategoryType? NotificationCategoryType { get; set; }
        NotificationType? NotificationType { get; set; }
    }
}

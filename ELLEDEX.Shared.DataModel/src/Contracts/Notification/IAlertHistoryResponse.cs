/*
 * Alert history result: a status, an error message, a notification center message and the items as
 * an array of IAlertHistoryItem.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Notification;

namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    public interface IAlertHistoryResponse
    {
        AlertHistoryResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        string NotificationCenterMessage { get; set; }
        IAlertHistoryItem[] AlertHistoryItems { get; set; }
    }
}

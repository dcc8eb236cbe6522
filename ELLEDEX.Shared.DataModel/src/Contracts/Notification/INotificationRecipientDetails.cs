namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    /// <summary>
    /// Marks a type that a recipient's Details string is read into; it holds no members.
    /// </summary>
    public interface INotificationRecipientDetails
    {
    }
}

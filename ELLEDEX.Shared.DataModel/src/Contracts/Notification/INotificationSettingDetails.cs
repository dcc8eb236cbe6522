namespace ELLEDEX.Shared.DataModel.Contracts.Notification
{
    /// <summary>
    /// Marks a type that a communication setting's Details string is read into; it holds no
    /// members.
    /// </summary>
    public interface INotificationSettingDetails
    {
    }
}

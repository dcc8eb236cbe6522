using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    /// <summary>
    /// Describes one notification choice with its group, its selected and disabled flags and a
    /// string value. NotificationMethod is nullable, so an item need not name a method.
    /// </summary>
    public interface IUserPreferenceItem
    {
        bool Disabled { get; set; }
        IUserPreferenceGroup Group { get; set; }
        bool Selected { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string Value { get; set; }
        NotificationMethod? NotificationMethod { get; set; }
    }
}

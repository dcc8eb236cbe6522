/*
 * One selectable duration option with display text, a value, selected and disabled flags, and its
 * group.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IArrangementDurationItem
    {
        bool Disabled { get; set; }
        IArrangementDurationGroup Group { get; set; }
        bool Selected { get; set; }
        string Text { get; set; }
        string Value { get; set; }
    }
}

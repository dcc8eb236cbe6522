/*
 * Describes one select list option: text and value strings, selected and disabled flags, and a
 * group.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared
{
    public interface ISelectListItem
    {
        bool Disabled { get; set; }
        ISelectListGroup Group { get; set; }
        bool Selected { get; set; }
        string Text { get; set; }
        string Value { get; set; }
    }
}

/*
 * Holds a select list group's name and disabled flag.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared
{
    public interface ISelectListGroup
    {
        bool Disabled { get; set; }
        string Name { get; set; }
    }
}

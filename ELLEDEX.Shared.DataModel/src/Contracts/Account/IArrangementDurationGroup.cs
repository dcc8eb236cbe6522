/*
 * A named group for duration choices, with a flag marking it disabled.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IArrangementDurationGroup
    {
        bool Disabled { get; set; }
        string Name { get; set; }
    }
}

/*
 * Pairs a meter group id with a selected flag.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Property
{
    public interface ISelectMeterGroup
    {
        bool Selected { get; set; }
        int Id { get; set; }
    }
}

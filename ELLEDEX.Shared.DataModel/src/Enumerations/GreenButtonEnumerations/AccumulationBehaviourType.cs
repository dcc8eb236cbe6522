/*
 * Accumulation kinds stored as ushort with explicit, non-contiguous codes; NotApplicable is 0, so
 * an unset value reads as NotApplicable.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum AccumulationBehaviourType:ushort
    {
        /// <summary>NOT APPLICABLE</summary>
        NotApplicable = 0,
        BulkQuantity = 1,
        Cumulative = 3,
        DeltaData = 4,
        Indicating = 6,
        Summation = 9,
        Instantaneous = 12
    }
}

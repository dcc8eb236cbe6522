/*
 * Data qualifiers as ushort with explicit, gapped codes: NotApplicable 0, Average 2, Maximum 8,
 * Minimum 9 and Normal 12.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum DataQualifierType:ushort
    {
        /// <summary>NOT APPLICABLE</summary>
        NotApplicable = 0,
        Average = 2,
        Maximum = 8,
        Minimum = 9,
        Normal = 12
    }
}

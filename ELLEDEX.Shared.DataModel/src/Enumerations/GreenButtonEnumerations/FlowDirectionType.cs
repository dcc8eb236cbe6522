/*
 * Flow direction as ushort: NotApplicable 0 by default, Forward 1 and Reverse 19.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum FlowDirectionType:ushort
    {
        /// <summary>NOT APPLICABLE</summary>
        NotApplicable = 0,
        Forward = 1,
        Reverse = 19
    }
}

/*
 * Two delivery options, Automatic 1 and Manual 2; no member has the value 0.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum AccessTokenDeliveryMethod
    {
        Automatic=1,
        Manual=2
    }
}

/*
 * Four application states stored as ushort, Review 1 through Revoked 4, with no 0 member.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum DataCustodianApplicationStatus:ushort
    {
        Review = 1,
        Production = 2,
        OnHold = 3,
        Revoked = 4
    }
}

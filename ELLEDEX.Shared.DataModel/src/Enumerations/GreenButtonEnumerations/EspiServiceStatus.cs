/*
 * Two service states as ushort; Unavailable is 0 and is therefore the default.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum EspiServiceStatus:ushort
    {
        Unavailable = 0,
        NormalOperational = 1
    }
}

/*
 * Requires a settable string Kind on any implementing type.
 */
namespace ELLEDEX.Shared.DataModel.CustomAttributes
{
    public interface IReflectiveEditSupported
    {
        string Kind { get; set; }
    }
}

/*
 * Byte-sized widget states: Disabled 0, which is therefore the default, then Enabled 1 and
 * Required 2.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum WidgetStatus : byte
    {
        Disabled=0,
        Enabled=1,
        Required=2
    }
}

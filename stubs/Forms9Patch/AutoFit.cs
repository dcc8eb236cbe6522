// Stand-in for Forms9Patch.AutoFit (Forms9Patch library): how a label or button fits its text.
namespace Forms9Patch
{
    public enum AutoFit
    {
        None,
        Width,
        Lines
    }
}

namespace ELLEDEX.Shared.Constants
{
    /// <summary>
    /// Names of the analytics events pages log when they open.
    /// </summary>
    public static class AnaltyicEvents
    {
        public const string Page_Billing_Hub = nameof(Page_Billing_Hub);
    }
}

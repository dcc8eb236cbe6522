namespace Mobile.Models
{
    /// <summary>
    /// One choice in the usage page's interval row (Day, Week, Month, Billing, Year): its label,
    /// underlined while it is the chosen one.
    /// </summary>
    public class IntervalView
    {
        public string Label { get; set; }
        public bool IsSelected { get; set; }
    }
}

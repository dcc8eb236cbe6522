namespace Mobile.Models.Usage
{
    /// <summary>
    /// Pairs a group name with a meter id, both kept as strings.
    /// </summary>
    public class StackUsageGroup
    {
        public string GroupName { get; set; }

        public string MeterId { get; set; }
    }
}

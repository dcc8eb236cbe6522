/*
 * Pairs a usage type with the name shown for it.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Usage
{
    public class UsageTypeDisplay
    {
        public string Name { get; set; }
        public UsageType UsageType { get; set; }
    }
}

using Mobile.Models.Utility;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One row of the utility list.
    /// </summary>
    public class UtilitySelectItemViewModel
    {
        public string AutomationId { get; set; }

        public UtilityInfo UtilityInfo { get; set; }
    }
}

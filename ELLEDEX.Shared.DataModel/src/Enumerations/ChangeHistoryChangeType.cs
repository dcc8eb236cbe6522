/*
 * Areas a change-history entry can record, explicitly numbered 1 to 6, so 0 matches none.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.CustomAttributes;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum ChangeHistoryChangeType
    {
        /// <summary>
        /// Each label key is Enum_ChangeHistoryChangeType_ followed by the member name, for example
        /// Enum_ChangeHistoryChangeType_Email for Email.
        /// </summary>
        [Name("Enum_ChangeHistoryChangeType_SiteConfiguration", typeof(Resource))]
        SiteConfiguration = 1,

        [Name("Enum_ChangeHistoryChangeType_UtilityConfiguration", typeof(Resource))]
        UtilityConfiguration = 2,

        [Name("Enum_ChangeHistoryChangeType_Email", typeof(Resource))]
        Email = 3,

        [Name("Enum_ChangeHistoryChangeType_ResourceOverride", typeof(Resource))]
        ResourceOverride = 4,

        [Name("Enum_ChangeHistoryChangeType_WidgetContent", typeof(Resource))]
        WidgetContent = 5,

        [Name("Enum_ChangeHistoryChangeType_OverlayContent", typeof(Resource))]
        OverlayContent = 6
    }
}

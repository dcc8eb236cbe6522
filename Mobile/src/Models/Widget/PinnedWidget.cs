/*
 * Plain record of one pinned widget, tying a widget type and optional content id to a service, a
 * property, a utility and a sort position.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace Mobile.Models.Widget
{
    public class PinnedWidget
    {
        public ServiceType ServiceType { get; set; }
        public WidgetType WidgetType { get; set; }
        /// <summary>
        /// Nullable: null means the pin names no specific content item.
        /// </summary>
        public int? WidgetContentId { get; set; }
        public int SelectedPropertyId { get; set; }
        public int SortOrder { get; set; }
        public int UtilityId { get; set; }
    }
}

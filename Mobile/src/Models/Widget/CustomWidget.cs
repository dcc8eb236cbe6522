/*
 * Data for a configurable widget: an image path, a URL, a name, a featured flag and a content id.
 */
using Mobile.Attributes;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.Widget
{
    [WidgetType(WidgetType.CustomWidget)]
    public class CustomWidget : BaseWidget
    {
        public string MobileImagePath { get; set; }
        public string MobileWidgetUrl { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// This non-nullable id is separate from the inherited nullable WidgetContentId.
        /// </summary>
        public new int WidgetContentId { get; set; }
        public bool FeaturedMobile { get; set; }
    }
}

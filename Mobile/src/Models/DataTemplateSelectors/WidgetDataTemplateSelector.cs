/*
 * Maps each explore-page widget to one of the data templates assigned to its properties. A
 * featured widget that is not pinned gets the featured tile before its type is looked at. A pinned
 * featured widget falls through to the switch like any other.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Models.Widget;
using Xamarin.Forms;

namespace Mobile.Models.DataTemplateSelectors
{
    /// <summary>
    /// Picks the view of an explore-page widget (ExplorePageWidget): featured widgets show as
    /// featured tiles; otherwise the widget type decides, and every usage or demand widget shares
    /// the usage tile.
    /// </summary>
    public class WidgetDataTemplateSelector : DataTemplateSelector
    {
        public DataTemplate PeakDemandEventsTemplate { get; set; }

        public DataTemplate PayBillBalanceTemplate { get; set; }

        public DataTemplate UsageWidgetTemplate { get; set; }

        public DataTemplate PeakTimeRebateWidgetTemplate { get; set; }

        public DataTemplate CustomWidgetTemplate { get; set; }

        public DataTemplate FeaturedWidgetTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var widget = item as ExplorePageWidget;
            // Any item that is null or is not an ExplorePageWidget fails this test. Its null type
            // then reaches the default case and gets the usage tile.
            if (widget?.IsFeatured == true && !widget.IsPinned)
            {
                return FeaturedWidgetTemplate;
            }

            switch (widget?.WidgetType)
            {
                case WidgetType.PeakDemandEvents:
                    return PeakDemandEventsTemplate;
                case WidgetType.PayBillBalance:
                    return PayBillBalanceTemplate;
                case WidgetType.PeakTimeRebates:
                    return PeakTimeRebateWidgetTemplate;
                case WidgetType.CustomWidget:
                    return CustomWidgetTemplate;
                // Every widget type without its own case gets the usage tile, and that includes
                // the usage and demand types.
                default:
                    return UsageWidgetTemplate;
            }
        }
    }
}

/*
 * Binds a header and a content element to the widget in their binding context: both share one
 * two-way pin state, the header shows or hides its thumbtack from the widget, and the content
 * syncs the selected service type.
 */
using Mobile.Models.Widget;
using Xamarin.Forms;

namespace Mobile.Views.Controls.Widget {

    public partial class PeakDemandEventsView {

        /********************
         * Private Methods
         ********************/
        private void BindWidget (BindableObject header, BindableProperty headerPinnedProperty, BindableProperty thumbtackVisibleProperty,
                                 BindableObject content, BindableProperty contentPinnedProperty, BindableProperty serviceTypeProperty) {
            // header: pin state and thumbtack visibility
            header.SetBinding(headerPinnedProperty, new Binding(nameof(ExplorePageWidget.IsPinned), BindingMode.TwoWay));
            // One-way, so the header only reads thumbtack visibility and never writes it back to
            // the widget.
            header.SetBinding(thumbtackVisibleProperty, new Binding(nameof(ExplorePageWidget.ThumbtackIsVisible), BindingMode.OneWay));

            // content: pin state and selected service type
            content.SetBinding(contentPinnedProperty, new Binding(nameof(ExplorePageWidget.IsPinned), BindingMode.TwoWay));
            // Two-way, so a service type chosen in the content is written back to the widget's
            // SelectedServiceType.
            content.SetBinding(serviceTypeProperty, new Binding(nameof(ExplorePageWidget.SelectedServiceType), BindingMode.TwoWay));
        }
    }
}

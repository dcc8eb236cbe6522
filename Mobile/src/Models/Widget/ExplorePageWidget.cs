/*
 * A base widget that also holds another widget instance.
 */
using Mobile.Models.Contracts.Widget;

namespace Mobile.Models.Widget
{
    public class ExplorePageWidget : BaseWidget
    {
        public IWidget LoadedWidget { get; set; }
    }
}

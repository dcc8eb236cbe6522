using Mobile.Views.DataTemplates;
using Xamarin.Forms;

namespace Mobile.Models.DataTemplateSelectors
{
    /// <summary>
    /// Picks the view of a usage page carousel item: each period's UsageView shows as its chart,
    /// highlights and data (UsageViewDataTemplate).
    /// </summary>
    public class ChartCarouselDataTemplateSelector : DataTemplateSelector
    {
        readonly DataTemplate _usageViewTemplate = new DataTemplate(typeof(UsageViewDataTemplate));

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            return _usageViewTemplate;
        }
    }
}

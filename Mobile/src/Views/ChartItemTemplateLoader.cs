using Xamarin.Forms;

namespace Mobile.Views
{
	public partial class UsagePage
	{
		/// <summary>
		/// Makes the view of one usage carousel item from the template the page's
		/// ChartTemplateSelector picks for the carousel. parentValues holds the template and the
		/// elements above the item, as InitializeComponent passes them.
		/// </summary>
		private class ChartItemTemplateLoader
		{
			public UsagePage root;
			public object[] parentValues;

			public object LoadDataTemplate()
			{
				var carousel = (CarouselView)parentValues[1];
				var selector = (DataTemplateSelector)root.GetStaticResource("ChartTemplateSelector");
				return selector.SelectTemplate(null, carousel).CreateContent();
			}
		}
	}
}

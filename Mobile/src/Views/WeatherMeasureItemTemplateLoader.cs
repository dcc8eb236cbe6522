namespace Mobile.Views
{
	public partial class UsagePage
	{
		/// <summary>
		/// Makes one choice of the weather options prompt (the page's weather measure item
		/// template). parentValues holds the template and the elements above the item, as
		/// InitializeComponent passes them.
		/// </summary>
		private class WeatherMeasureItemTemplateLoader
		{
			public UsagePage root;
			public object[] parentValues;

			public object LoadDataTemplate()
			{
				return root.CreateWeatherMeasureItemTemplate().CreateContent();
			}
		}
	}
}

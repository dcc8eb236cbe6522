/*
 * Builds the item template for weather measure choices. Each item is a bold radio button bound to
 * the item's display name and checked state, tied to a shared group key, and sized and styled from
 * resources found by key.
 */
using Mobile.ViewModels.Items;
using Syncfusion.XForms.Buttons;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	public partial class UsagePage : ContentPage
	{
		private DataTemplate CreateWeatherMeasureItemTemplate()
		{
			return new DataTemplate(() =>
			{
				var layout = new StackLayout();

				var radioButton = new SfRadioButton();
				// A missing group key resource yields null here rather than an exception.
				radioButton.GroupKey = (SfRadioGroupKey)FindResource("WeatherMeasureItemChoiceGroup");
				radioButton.SetValue(ToggleButton.FontAttributesProperty, FontAttributes.Bold);
				// SmallSize must exist and hold a double, since unboxing a null result throws.
				radioButton.FontSize = (double)FindResource("SmallSize");
				radioButton.SetBinding(ToggleButton.TextProperty, nameof(WeatherMeasureItemViewModel.DisplayName));
				radioButton.SetBinding(ToggleButton.IsCheckedProperty, nameof(WeatherMeasureItemViewModel.IsChecked));
				// A dynamic resource keeps the checked color in step if the resource changes
				// later.
				radioButton.SetDynamicResource(ToggleButton.CheckedColorProperty, "UtilitySecondaryColor");

				// The style is applied only on iOS and Android.
				if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
				{
					radioButton.Style = (Style)FindResource("RadioButtonStyle");
				}

				layout.Children.Add(radioButton);
				return layout;
			});
		}

		/// <summary>
		/// Page resources take precedence over application resources, and the method returns null
		/// when neither has the key.
		/// </summary>
		private object FindResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
			{
				return value;
			}

			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			{
				return value;
			}

			return null;
		}
	}
}

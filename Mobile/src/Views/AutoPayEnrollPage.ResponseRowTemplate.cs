/*
 * Builds the response row view for the auto-pay enrollment page in code. The row is a vertical
 * stack holding an account number label and two error labels, framed by two spacers with 5-unit
 * top padding. All of these bind to the row's binding context. The error labels and both spacers
 * appear only when ErrorMessageIsVisible is true. Font size and styles are looked up in the page's
 * resources first, then the application's.
 */
using Mobile.Helpers;
using Mobile.Services;
using Mobile.ViewModels;

using Syncfusion.ListView.XForms;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ELLEDEX.Shared.DataModel;
using Mobile.Behaviors;

namespace Mobile.Views
{
	public partial class AutoPayEnrollPage : ContentPage
	{
		object LoadSubmitAutoPayResponseTemplate()
		{
			var layout = new StackLayout
			{
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Spacing = 0d
			};

			var topSpacer = new ContentView();
			// The spacers share the error flag, so a row without errors shrinks to the account
			// label with no extra padding.
			topSpacer.SetBinding(VisualElement.IsVisibleProperty, "ErrorMessageIsVisible");
			topSpacer.Padding = new Thickness(0d, 5d, 0d, 0d);
			layout.Children.Add(topSpacer);

			layout.Children.Add(CreateResponseLabel("AccountNumberDisplay", "LabelStyle", false));
			layout.Children.Add(CreateResponseLabel("AccountConfigErrorMessageDisplay", "ErrorLabelStyle", true));
			layout.Children.Add(CreateResponseLabel("PaymentConfigErrorMessageDisplay", "ErrorLabelStyle", true));

			var bottomSpacer = new ContentView();
			bottomSpacer.SetBinding(VisualElement.IsVisibleProperty, "ErrorMessageIsVisible");
			bottomSpacer.Padding = new Thickness(0d, 5d, 0d, 0d);
			layout.Children.Add(bottomSpacer);

			return layout;
		}

		Label CreateResponseLabel(string textPath, string styleKey, bool isErrorLabel)
		{
			var label = new Label();
			if (isErrorLabel)
			{
				label.SetBinding(VisualElement.IsVisibleProperty, "ErrorMessageIsVisible");
			}
			label.VerticalOptions = LayoutOptions.Start;
			label.HorizontalOptions = LayoutOptions.FillAndExpand;
			label.VerticalTextAlignment = TextAlignment.Start;
			label.HorizontalTextAlignment = TextAlignment.Start;
			if (isErrorLabel)
			{
				label.LineBreakMode = LineBreakMode.WordWrap;
			}
			label.FontSize = (double)FindTemplateResource("SmallSize");
			label.SetBinding(Label.TextProperty, textPath);
			label.Style = PlatformStyle((Style)FindTemplateResource(styleKey));
			return label;
		}

		static Style PlatformStyle(Style style)
		{
			// On any platform other than iOS or Android the label gets a null style and keeps its
			// default look.
			return Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android ? style : null;
		}

		object FindTemplateResource(string key)
		{
			// Page resources are checked first, so a page entry overrides an application entry
			// with the same key.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}
	}
}

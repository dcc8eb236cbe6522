/*
 * Builds in code the item template that shows a linked account's number as a single-line label
 * bound to AccountNumberDisplay. Resources are looked up in the page's dictionary first, then in
 * the application's.
 */
using System;
using System.Collections.Generic;
using Mobile.ViewModels;
using Mobile.ViewModels.Items;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	public partial class LinkAccountsPage : ContentPage
	{
		private object FindStaticResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}

		private DataTemplate CreateAccountNumberTemplate()
		{
			// The factory runs for each label the template creates, so both resource lookups
			// repeat per item.
			return new DataTemplate(() =>
			{
				var labelStyle = new OnPlatform<Style>();
				// The style applies only on iOS and Android; other platforms keep the default.
				labelStyle.Platforms.Add(new On
				{
					Platform = new List<string> { "iOS", "Android" },
					Value = FindStaticResource("LabelStyle")
				});

				var accountNumberSpan = new Span();
				accountNumberSpan.SetBinding(Span.TextProperty, nameof(LinkedAccountAccountItemViewModel.AccountNumberDisplay));
				accountNumberSpan.FontAttributes = FontAttributes.None;
				// The resource must hold a boxed double, or this cast throws.
				accountNumberSpan.FontSize = (double)FindStaticResource("SmallSize");

				var formattedText = new FormattedString();
				formattedText.Spans.Add(accountNumberSpan);

				var label = new Label
				{
					VerticalOptions = LayoutOptions.Start,
					HorizontalOptions = LayoutOptions.Start,
					LineBreakMode = LineBreakMode.NoWrap
				};
				label.Style = labelStyle;
				label.FormattedText = formattedText;
				return label;
			});
		}
	}
}

/*
 * Builds the summary layout for a selected billing account as a two-column grid of bold
 * right-aligned captions and left-aligned values. Caption text comes from localized resources, and
 * value text comes from bindings against whatever BindingContext the returned grid receives. The
 * fee and item-total rows can hide themselves through visibility bindings.
 */
using Xamarin.Forms;

namespace Mobile.Views
{
	public partial class BillingPaymentPage : ContentPage
	{
		private sealed partial class SelectedAccountTemplate
		{
			/// <summary>
			/// Each call builds a new, unshared grid and labels, so every returned instance can
			/// carry its own BindingContext.
			/// </summary>
			internal object LoadDataTemplate()
			{
				// Builds a fresh OnPlatform per label and returns it through its implicit
				// conversion to Style. On iOS and Android that conversion yields the "LabelStyle"
				// application resource; on any other platform it yields the unset default.
				Style CreateLabelStyle()
				{
					var onPlatform = new OnPlatform<Style>();
					onPlatform.Platforms.Add(new On
					{
						Platform = new System.Collections.Generic.List<string> { Device.iOS, Device.Android },
						Value = Application.Current.Resources["LabelStyle"],
					});
					return onPlatform;
				}

				// Unboxes the "SmallSize" resource on every call. The ResourceDictionary indexer
				// throws when the key is absent, and the cast throws when the stored value is not
				// a boxed double.
				double SmallSize() => (double)Application.Current.Resources["SmallSize"];

				// Seven Auto rows are declared, but rows 1 and 6 get no children. With Auto height
				// and zero RowSpacing those rows take no space, so the visible rows sit flush.
				var grid = new Grid
				{
					VerticalOptions = LayoutOptions.Start,
					HorizontalOptions = LayoutOptions.Center,
					RowSpacing = 0,
					RowDefinitions =
					{
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = GridLength.Auto },
						new RowDefinition { Height = GridLength.Auto },
					},
					ColumnDefinitions =
					{
						new ColumnDefinition { Width = GridLength.Auto },
						new ColumnDefinition { Width = GridLength.Auto },
					},
				};

				// FontSize and FontAttributes set here are local values, so they take precedence
				// over any matching setters in the platform style.
				var accountCaption = new Label
				{
					VerticalTextAlignment = TextAlignment.Start,
					HorizontalTextAlignment = TextAlignment.End,
					FontAttributes = FontAttributes.Bold,
					FontSize = SmallSize(),
					Text = ELLEDEX.Globalization.Resources.Resource.Mobile_BillingPaymentPage_Account,
					Style = CreateLabelStyle(),
				};
				// Row and column are attached properties, so they must be set on each label;
				// otherwise the label defaults to cell (0,0).
				Grid.SetRow(accountCaption, 0);
				Grid.SetColumn(accountCaption, 0);
				grid.Children.Add(accountCaption);

				var accountValue = new Label
				{
					VerticalTextAlignment = TextAlignment.Start,
					HorizontalTextAlignment = TextAlignment.Start,
					FontSize = SmallSize(),
					Style = CreateLabelStyle(),
				};
				// The binding path is a plain string and is not checked at compile time. If the
				// context lacks the property, the label simply stays empty.
				accountValue.SetBinding(Label.TextProperty, "AccountNumberDisplay");
				Grid.SetRow(accountValue, 0);
				Grid.SetColumn(accountValue, 1);
				grid.Children.Add(accountValue);

				var scheduledCaption = new Label
				{
					VerticalTextAlignment = TextAlignment.Start,
					HorizontalTextAlignment = TextAlignment.End,
					FontAttributes = FontAttributes.Bold,
					FontSize = SmallSize(),
					Text = ELLEDEX.Globalization.Resources.Resource.Mobile_BillingPaymentPage_Scheduled,
					Style = CreateLabelStyle(),
				};
				Grid.SetRow(scheduledCaption, 2);
				Grid.SetColumn(scheduledCaption, 0);
				grid.Children.Add(scheduledCaption);

				var scheduledValue = new Label
				{
					VerticalTextAlignment = TextAlignment.Start,
					HorizontalTextAlignment = TextAlignment.Start,
					FontSize = SmallSize(),
					Style = CreateLabelStyle(),
				};
				scheduledValue.SetBinding(Label.TextProperty, "ScheduledPaymentDateDisplay");
				Grid.SetRow(scheduledValue, 2);
				Grid.SetColumn(scheduledValue, 1);
				grid.Children.Add(scheduledValue);

				var amountCaption = new Label
				{
					VerticalTextAlignment = TextAlignment.Start,
					HorizontalTextAlignment = TextAlignment.End,
					FontAttributes = FontAttributes.Bold,
					FontSize = SmallSize(),
					Text = ELLEDEX.Globalization.Resources.Resource.Mobile_BillingPaymentPage_Amount,
					Style = CreateLabelStyle(),
				};
				Grid.SetRow(amountCaption, 3);
				Grid.SetColumn(amountCaption, 0);
				grid.Children.Add(amountCaption);

				var amountValue = new Label
				{
					VerticalTextAlignment = TextAlignment.Start,
					HorizontalTextAlignment = TextAlignment.Start,
					FontSize = SmallSize(),
					Style = CreateLabelStyle(),
				};
				// FontAttributes is left unset in the initializer, so the bound value alone
				// decides whether the amount is emphasized.
				amountValue.SetBinding(Label.FontAttributesProperty, "PaymentAmountFontAttributes");
				amountValue.SetBinding(Label.TextProperty, "PaymentAmountDisplay");
				Grid.SetRow(amountValue, 3);
				Grid.SetColumn(amountValue, 1);
				grid.Children.Add(amountValue);

				var feeCaption = new Label
				{
					VerticalTextAlignment = TextAlignment.Start,
					HorizontalTextAlignment = TextAlignment.End,
					FontAttributes = FontAttributes.Bold,
					FontSize = SmallSize(),
					Text = ELLEDEX.Globalization.Resources.Resource.Mobile_BillingPaymentPage_Fee,
					Style = CreateLabelStyle(),
				};
				// The caption and its value share one visibility binding, so the fee row appears
				// or disappears as a pair.
				feeCaption.SetBinding(VisualElement.IsVisibleProperty, "ServiceChargeIsVisible");
				Grid.SetRow(feeCaption, 4);
				Grid.SetColumn(feeCaption, 0);
				grid.Children.Add(feeCaption);

				var feeValue = new Label
				{
					VerticalTextAlignment = TextAlignment.Start,
					HorizontalTextAlignment = TextAlignment.Start,
					FontSize = SmallSize(),
					Style = CreateLabelStyle(),
				};
				feeValue.SetBinding(VisualElement.IsVisibleProperty, "ServiceChargeIsVisible");
				feeValue.SetBinding(Label.TextProperty, "ServiceChargeDisplay");
				Grid.SetRow(feeValue, 4);
				Grid.SetColumn(feeValue, 1);
				grid.Children.Add(feeValue);

				var itemTotalCaption = new Label
				{
					VerticalTextAlignment = TextAlignment.Start,
					HorizontalTextAlignment = TextAlignment.End,
					FontAttributes = FontAttributes.Bold,
					FontSize = SmallSize(),
					Text = ELLEDEX.Globalization.Resources.Resource.Mobile_BillingPaymentPage_ItemTotal,
					Style = CreateLabelStyle(),
				};
				// This uses the same paired-visibility arrangement as the fee row, keyed on
				// ItemTotalIsVisible.
				itemTotalCaption.SetBinding(VisualElement.IsVisibleProperty, "ItemTotalIsVisible");
				Grid.SetRow(itemTotalCaption, 5);
				Grid.SetColumn(itemTotalCaption, 0);
				grid.Children.Add(itemTotalCaption);

				// Unlike the other values, this one is bold in its initializer, so the total
				// stands out from the rows above it.
				var itemTotalValue = new Label
				{
					VerticalTextAlignment = TextAlignment.Start,
					HorizontalTextAlignment = TextAlignment.Start,
					FontAttributes = FontAttributes.Bold,
					FontSize = SmallSize(),
					Style = CreateLabelStyle(),
				};
				itemTotalValue.SetBinding(VisualElement.IsVisibleProperty, "ItemTotalIsVisible");
				itemTotalValue.SetBinding(Label.TextProperty, "ItemTotalDisplay");
				Grid.SetRow(itemTotalValue, 5);
				Grid.SetColumn(itemTotalValue, 1);
				grid.Children.Add(itemTotalValue);

				// The grid is returned as object, so callers must cast it to a view before using
				// it as one.
				return grid;
			}
		}
	}
}

/*
 * Builds the header cell for the pending alerts group in code: a two-row, two-column grid holding
 * an icon, the group key and a description. Styles and font sizes come from resources looked up on
 * the page first, then on the application. The key and visibility bind to the cell's own binding
 * context, while the description text binds to the ancestor AlertsPageViewModel.
 */
using System.Collections.Generic;
using Mobile.ViewModels;
using Mobile.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Mobile.Views {
	public partial class AlertsPage : ContentPage {
		object FindStaticResource (string key)
		{
			// Page resources are checked first, so a page-level key shadows an application-level
			// one; if neither has the key, the result is null.
			if (Resources != null && Resources.TryGetValue (key, out var value))
				return value;
			if (Application.Current != null && Application.Current.Resources.TryGetValue (key, out value))
				return value;
			return null;
		}

		OnPlatform<Style> CreatePlatformStyle (string key)
		{
			OnPlatform<Style> platformStyle = new OnPlatform<Style> ();
			// The style is applied only on iOS and Android, and it is null there if the key was
			// not found.
			platformStyle.Platforms.Add (new On () { Platform = new List<string> { "iOS", "Android" }, Value = FindStaticResource (key) });
			return platformStyle;
		}

		object CreatePendingGroupHeaderCell ()
		{
				Grid headerGrid = new Grid () { ColumnSpacing = 0.0, RowSpacing = 0.0, Margin = new Thickness (5.0, 0.0, 0.0, 0.0), Padding = new Thickness (0.0, 5.0, 0.0, 0.0) };
				headerGrid.RowDefinitions.Add (new RowDefinition () { Height = (GridLength)new GridLengthTypeConverter ().ConvertFromInvariantString ("Auto") });
				headerGrid.RowDefinitions.Add (new RowDefinition () { Height = (GridLength)new GridLengthTypeConverter ().ConvertFromInvariantString ("Auto") });
				// Star widths are relative: 0.14 against 1 gives the icon column about 12% of the
				// width (0.14 / 1.14).
				headerGrid.ColumnDefinitions.Add (new ColumnDefinition () { Width = (GridLength)new GridLengthTypeConverter ().ConvertFromInvariantString (".14*") });
				headerGrid.ColumnDefinitions.Add (new ColumnDefinition () { Width = (GridLength)new GridLengthTypeConverter ().ConvertFromInvariantString ("*") });
				Label iconLabel = new Label () {
 				Text = "\uF071"  
				};
				iconLabel.SetDynamicResource (Label.TextColorProperty, "UtilityPrimaryColor");
				iconLabel.Style = CreatePlatformStyle ("AlertNotificationIcon");
				headerGrid.Children.Add (iconLabel);
				Grid.SetRow (iconLabel, 0);
				Grid.SetColumn (iconLabel, 0);
				Label keyLabel = new Label () {
 				FontAttributes = (FontAttributes)new FontAttributesConverter ().ConvertFromInvariantString ("Bold")  
				};
				// The unboxing cast throws if the resource is missing or is not a double.
				keyLabel.FontSize = (double)FindStaticResource ("LargeSize");
				keyLabel.SetBinding (Label.TextProperty, new Binding () {
 				Path = "Key"  
				});
				keyLabel.Style = CreatePlatformStyle ("LabelStyle");
				headerGrid.Children.Add (keyLabel);
				Grid.SetRow (keyLabel, 0);
				Grid.SetColumn (keyLabel, 1);
				Label descriptionLabel = new Label () { 
					Margin = new Thickness (0.0, 5.0, 10.0, 5.0),
					FontAttributes = (FontAttributes)new FontAttributesConverter().ConvertFromInvariantString("Bold")
				};
				// The description is shown only while the group's IsExpand is true.
				descriptionLabel.SetBinding (VisualElement.IsVisibleProperty, new Binding () { Path = "IsExpand" });
				descriptionLabel.FontSize = (double)FindStaticResource ("ExtraSmallSize");
				descriptionLabel.SetBinding (Label.TextProperty, 
					new Binding () { Path = "PendingGroupDescription", Source = new RelativeBindingSource (RelativeBindingSourceMode.FindAncestorBindingContext, typeof (AlertsPageViewModel)) });
				descriptionLabel.Style = CreatePlatformStyle ("LabelStyle");
				headerGrid.Children.Add(descriptionLabel);
				Grid.SetRow(descriptionLabel, 1);
				Grid.SetColumn(descriptionLabel, 1);
				ViewCell headerCell = new ViewCell ();
				// Gives the cell its own name scope, separate from the page's.
				NameScope.SetNameScope (headerCell, new NameScope ());
				headerCell.View = headerGrid;
				return headerCell;
		}
	}
}

using System.Collections.Generic;
using Mobile.ViewModels;
using Mobile.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Mobile.Views {
	public partial class AlertsPage : ContentPage {
		/// <summary>
		/// Looks up a resource by key, checking the page's own dictionary before the application's,
		/// so a page-level entry overrides an app-wide one. Returns null when neither holds the
		/// key.
		/// </summary>
		object FindStaticResource (string key)
		{
			if (Resources != null && Resources.TryGetValue (key, out var value))
				return value;
			if (Application.Current != null && Application.Current.Resources.TryGetValue (key, out value))
				return value;
			return null;
		}

		/// <summary>
		/// Wraps a shared style in an OnPlatform that applies it on iOS and Android only; other
		/// platforms get no value from it.
		/// </summary>
		OnPlatform<Style> CreatePlatformStyle (string key)
		{
			OnPlatform<Style> platformStyle = new OnPlatform<Style> ();
			platformStyle.Platforms.Add (new On () { Platform = new List<string> { "iOS", "Android" }, Value = FindStaticResource (key) });
			return platformStyle;
		}

		/// <summary>
		/// Builds the group header cell: icon and bold group key on the first row, and a smaller
		/// pending-items line on the second row.
		/// </summary>
		object LoadDataTemplate ()
		{
				Grid contactsTemplate_grid = new Grid () { ColumnSpacing = 0.0, RowSpacing = 0.0, Margin = new Thickness (5.0, 0.0, 0.0, 0.0), Padding = new Thickness (0.0, 5.0, 0.0, 0.0) };
				contactsTemplate_grid.RowDefinitions.Add (new RowDefinition () { Height = (GridLength)new GridLengthTypeConverter ().ConvertFromInvariantString ("Auto") });
				contactsTemplate_grid.RowDefinitions.Add (new RowDefinition () { Height = (GridLength)new GridLengthTypeConverter ().ConvertFromInvariantString ("Auto") });
				contactsTemplate_grid.ColumnDefinitions.Add (new ColumnDefinition () { Width = (GridLength)new GridLengthTypeConverter ().ConvertFromInvariantString (".14*") });
				contactsTemplate_grid.ColumnDefinitions.Add (new ColumnDefinition () { Width = (GridLength)new GridLengthTypeConverter ().ConvertFromInvariantString ("*") });
				// The glyph is a single icon-font character, so the AlertNotificationIcon style
				// must set a font that contains it.
				Label contactsTemplateBinding_Label = new Label () {
 				Text = "\uF071"  
				};
				contactsTemplateBinding_Label.SetDynamicResource (Label.TextColorProperty, "UtilityPrimaryColor");
				contactsTemplateBinding_Label.Style = CreatePlatformStyle ("AlertNotificationIcon");
				contactsTemplate_grid.Children.Add (contactsTemplateBinding_Label);
				Grid.SetRow (contactsTemplateBinding_Label, 0);
				Grid.SetColumn (contactsTemplateBinding_Label, 0);
				Label contactsTemplateBinding2_Label = new Label () {
 				FontAttributes = (FontAttributes)new FontAttributesConverter ().ConvertFromInvariantString ("Bold")  
				};
				// The cast throws if LargeSize is missing, since a null lookup cannot unbox to
				// double.
				contactsTemplateBinding2_Label.FontSize = (double)FindStaticResource ("LargeSize");
				contactsTemplateBinding2_Label.SetBinding (Label.TextProperty, new Binding () {
 				Path = "Key"  
				});
				contactsTemplateBinding2_Label.Style = CreatePlatformStyle ("LabelStyle");
				contactsTemplate_grid.Children.Add (contactsTemplateBinding2_Label);
				Grid.SetRow (contactsTemplateBinding2_Label, 0);
				Grid.SetColumn (contactsTemplateBinding2_Label, 1);
				Label contactsTemplateBinding3_Label = new Label () { 
					Margin = new Thickness (0.0, 5.0, 10.0, 5.0),
					FontAttributes = (FontAttributes)new FontAttributesConverter().ConvertFromInvariantString("Bold")
				};
				// IsExpand on the group hides the whole second row when collapsed, because the row
				// height is Auto.
				contactsTemplateBinding3_Label.SetBinding (VisualElement.IsVisibleProperty, new Binding () { Path = "IsExpand" });
				contactsTemplateBinding3_Label.FontSize = (double)FindStaticResource ("ExtraSmallSize");
				// The text comes from the nearest AlertsPageViewModel binding context above the
				// cell, not from the group, so every expanded group shows the same description.
				contactsTemplateBinding3_Label.SetBinding (Label.TextProperty, 
					new Binding () { Path = "PendingGroupDescription", Source = new RelativeBindingSource (RelativeBindingSourceMode.FindAncestorBindingContext, typeof (AlertsPageViewModel)) });
				contactsTemplateBinding3_Label.Style = CreatePlatformStyle ("LabelStyle");
				contactsTemplate_grid.Children.Add(contactsTemplateBinding3_Label);
				Grid.SetRow(contactsTemplateBinding3_Label, 1);
				Grid.SetColumn(contactsTemplateBinding3_Label, 1);
				ViewCell contactsTemplate_ViewCell = new ViewCell ();
				// Gives each cell its own name scope so names inside one templated cell do not
				// clash with names in other cells.
				NameScope.SetNameScope (contactsTemplate_ViewCell, new NameScope ());
				contactsTemplate_ViewCell.View = contactsTemplate_grid;
				return contactsTemplate_ViewCell;
		}
	}
}

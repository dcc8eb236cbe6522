/*
 * Code-behind for the alerts page that wires its view model and the list templates, and builds the
 * communication-settings group header in code. Each header shows a category icon, the group key
 * and a tappable history area that sends its group to the view model's command. Resources are
 * looked up in the page first, then in the application, and named styles are applied only on iOS
 * and Android.
 */
using ELLEDEX.Globalization.Resources;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AlertsPage : ContentPage
	{
		private readonly AlertsPageViewModel _vm;

		/// <summary>
		/// The alert rows, their group headers and the swipe actions are built by the templates of
		/// this page's other parts.
		/// </summary>
		public AlertsPage(AlertsPageViewModel vm)
		{
			InitializeComponent();

			_vm = vm;
			vm.BindToPage(this);

			CommunicationSettingsList.GroupHeaderTemplate = new DataTemplate(CreateGroupHeaderCell);
			// Each template object gets the page through parentValues, and its LoadDataTemplate
			// method is used as the factory for every row or header it builds.
			CommunicationSettingsList.ItemTemplate = new DataTemplate(new AlertRowTemplate { parentValues = new object[] { this } }.LoadDataTemplate);
			CommunicationSettingsList.RightSwipeTemplate = new DataTemplate(CreateSwipeActions);
			PendingSmsRecipientsList.GroupHeaderTemplate = new DataTemplate(CreatePendingGroupHeaderCell);
			BlockedSmsRecipientsList.GroupHeaderTemplate = new DataTemplate(new BlockedGroupHeaderTemplate { parentValues = new object[] { this } }.LoadDataTemplate);
		}

		/// <summary>
		/// Assumes the binding context is an AlertsPageViewModel. The exit command runs only when
		/// it is set.
		/// </summary>
		protected override bool OnBackButtonPressed()
		{
			var dataContext = (AlertsPageViewModel)BindingContext;

			if (dataContext.ExitApplicationCommand != null)
			{
				dataContext.ExitApplicationCommand.Execute(null);
			}

			// Returning true marks the back press as handled, so the default back navigation does
			// not run even when no exit command exists.
			return true;
		}

		private ViewCell CreateGroupHeaderCell()
		{
			var cell = new ViewCell();

			var grid = new Grid
			{
				ColumnSpacing = 0d,
				RowSpacing = 0d,
				Margin = new Thickness(0d, 0d, 0d, 0d),
				Padding = new Thickness(0d, 5d, 0d, 0d)
			};
			// After the Auto column takes the history area's width, the rest is split 0.2 to 1;
			// with 300 units left, column 0 gets 50 and column 1 gets 250.
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(0.2d, GridUnitType.Star) });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
			grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

			var categoryIconLabel = new Label();
			Grid.SetColumn(categoryIconLabel, 0);
			// The group's item collection is passed to the converter, which turns it into the icon
			// text for that category.
			categoryIconLabel.SetBinding(Label.TextProperty, new Binding("Items", converter: (IValueConverter)FindResource("AlertCategoryIconConverter")));
			categoryIconLabel.SetDynamicResource(Label.TextColorProperty, "UtilityPrimaryColor");
			categoryIconLabel.Style = GetPlatformStyle("AlertNotificationIcon");
			grid.Children.Add(categoryIconLabel);

			var groupKeyLabel = new Label();
			Grid.SetColumn(groupKeyLabel, 1);
			groupKeyLabel.SetBinding(Label.TextProperty, new Binding("Key"));
			// The resource must exist, because FindResource returns null for a missing key and the
			// cast to double would then throw.
			groupKeyLabel.FontSize = (double)FindResource("LargeSize");
			groupKeyLabel.FontAttributes = FontAttributes.Bold;
			groupKeyLabel.Style = GetPlatformStyle("LabelStyle");
			grid.Children.Add(groupKeyLabel);

			var historyLayout = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Padding = new Thickness(10d, 0d, 10d, 0d),
				Spacing = 10d
			};
			Grid.SetColumn(historyLayout, 2);

			var historyTapRecognizer = new TapGestureRecognizer();
			// The header's own binding context is the group, so the command is found on the
			// nearest ancestor whose binding context is an AlertsPageViewModel.
			historyTapRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(
				"GroupHeaderHistoryTappedCommand",
				source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(AlertsPageViewModel))));
			// The dot path passes the group itself as the parameter, so the command knows which
			// header was tapped.
			historyTapRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
			historyLayout.GestureRecognizers.Add(historyTapRecognizer);

			var historyIconLabel = new Label
			{
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.End,
				FontFamily = (string)FindResource("IconFontFamilySolid")
			};
			historyIconLabel.SetAppThemeColor(Label.TextColorProperty, (Color)FindResource("LightPrimaryTextColor"), (Color)FindResource("DarkPrimaryTextColor"));
			historyIconLabel.Text = "\uF1DA";
			historyIconLabel.Style = GetPlatformStyle("LabelStyle");
			historyLayout.Children.Add(historyIconLabel);

			var historyTitleLabel = new Label
			{
				VerticalTextAlignment = TextAlignment.Center,
				HorizontalTextAlignment = TextAlignment.End,
				FontSize = (double)FindResource("SmallSize"),
				FontAttributes = FontAttributes.Bold
			};
			historyTitleLabel.SetAppThemeColor(Label.TextColorProperty, (Color)FindResource("LightPrimaryTextColor"), (Color)FindResource("DarkPrimaryTextColor"));
			historyTitleLabel.Text = Resource.Mobile_AlertsPage_GroupHeader_HistoryButtonTitle;
			historyTitleLabel.Style = GetPlatformStyle("LabelStyle");
			historyLayout.Children.Add(historyTitleLabel);

			grid.Children.Add(historyLayout);

			cell.View = grid;
			return cell;
		}

		/// <summary>
		/// On any other platform this returns null, which leaves the label with no explicit style.
		/// </summary>
		private Style GetPlatformStyle(string key)
		{
			var style = (Style)FindResource(key);

			if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
			{
				return style;
			}

			return null;
		}

		/// <summary>
		/// Page resources are searched first, so a key defined in both places resolves to the
		/// page's value. If neither holds the key, the result is null.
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

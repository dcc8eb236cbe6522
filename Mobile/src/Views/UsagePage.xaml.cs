/*
 * Builds the usage tab in code: banner, property view, filters, weather switch, chart carousel,
 * error label, busy spinner and a weather-options overlay, all bound by name to the
 * UsagePageViewModel that InitializeComponent sets as BindingContext.
 */
using Mobile.Models.DataTemplateSelectors;
using Mobile.ViewModels;
using Mobile.Views.Controls;
using ELLEDEX.Globalization.Resources;
using P42.Utils;
using Syncfusion.XForms.Buttons;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UsagePage : ContentPage
	{
		private int CurrentItem = 0;

		private SfSwitch WeatherSwitch;
		private ValdeToPicker UsageTypePicker;
		private CarouselView Carousel;
		private ActivityIndicator _activityIndicator;

		public UsagePage()
		{
			Title = Resource.Mobile_UsagePage_TitleText;
			InitializeComponent();
		}

		/// <summary>
		/// The usage tab's page; navigationData (a widget's UsageNavigationProperties, or null) says
		/// which chart to open at.
		/// </summary>
		public UsagePage(object navigationData) : this()
		{
			// This cast only works because this() already ran InitializeComponent, which assigns
			// the view model.
			var vm = (UsagePageViewModel)BindingContext;
			vm.NavigationData = navigationData;
			vm.BindToPage(this);
		}

		private void InitializeComponent()
		{
			Resources = new ResourceDictionary();
			Resources.Add("ChartTemplateSelector", new ChartCarouselDataTemplateSelector());

			Title = Resource.Mobile_UsagePage_TitleText;
			this.SetOnAppTheme<object>(VisualElement.BackgroundColorProperty, GetStaticResource("LightPrimaryBackgroundColor"), GetStaticResource("DarkPrimaryBackgroundColor"));
			BindingContext = new UsagePageViewModel();

			var rootGrid = new Grid
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				RowSpacing = 0
			};
			rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			rootGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

			// Banner
			var bannerGrid = new Grid();
			Grid.SetRow(bannerGrid, 0);
			var utilityBanner = new UtilityBanner();
			utilityBanner.SetBinding(BindingContextProperty, "UtilityBannerVm");
			bannerGrid.Children.Add(utilityBanner);
			rootGrid.Children.Add(bannerGrid);

			// Usage content
			var contentGrid = new Grid
			{
				Margin = new Thickness(0),
				Padding = new Thickness(0),
				RowSpacing = 0
			};
			Grid.SetRow(contentGrid, 1);
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
			contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			contentGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

			var propertyView = new PropertyView();
			Grid.SetRow(propertyView, 0);
			propertyView.SetBinding(BindingContextProperty, "SelectedPropertyViewModel");
			contentGrid.Children.Add(propertyView);

			var filterStack = new StackLayout
			{
				HorizontalOptions = LayoutOptions.FillAndExpand
			};
			Grid.SetRow(filterStack, 1);

			var optionsStack = new StackLayout
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(20, 15, 15, 5),
				Orientation = StackOrientation.Horizontal,
				Spacing = 5
			};

			var availableServices = new AvailableServices
			{
				HorizontalOptions = LayoutOptions.Start
			};
			availableServices.SetBinding(AvailableServices.ServiceTypeOptionsProperty, "AvailableServiceTypes");
			availableServices.SetBinding(AvailableServices.SelectServiceTypeCommandProperty, "SelectServiceTypeCommand");
			availableServices.HeightRequest = 30;
			optionsStack.Children.Add(availableServices);

			var weatherSwitchContainer = new ContentView
			{
				HorizontalOptions = LayoutOptions.Start,
				Margin = OnPlatform(new Thickness(5, 0, 0, 0), new Thickness(15, 0, 0, 0))
			};

			WeatherSwitch = new SfSwitch();
			WeatherSwitch.SetBinding(VisualElement.IsVisibleProperty, "WeatherSwitchIsVisible");
			WeatherSwitch.SetBinding(SfSwitch.IsOnProperty, "ShowWeather", BindingMode.TwoWay);
			WeatherSwitch.StateChanged += WeatherSwitch_StateChanged;
			WeatherSwitch.VisualType = VisualType.Default;
			WeatherSwitch.Scale = OnPlatform(0.75, 1.2);

			var commonStates = new VisualStateGroup { Name = "CommonStates" };

			var onSettings = new DefaultSwitchSettings<OnState>();
			((IDynamicResourceHandler)onSettings).SetDynamicResource(DefaultSwitchSettings<OnState>.TrackColorProperty, "UtilityPrimaryColor");
			onSettings.ThumbImageSource = "WeatherThumbImage.png";
			var onState = new VisualState { Name = "On" };
			onState.Setters.Add(new Setter { Property = SfSwitch.SwitchSettingsProperty, Value = onSettings });
			commonStates.States.Add(onState);

			var offSettings = new DefaultSwitchSettings<OffState>();
			offSettings.ThumbImageSource = "WeatherThumbImage.png";
			var offState = new VisualState { Name = "Off" };
			offState.Setters.Add(new Setter { Property = SfSwitch.SwitchSettingsProperty, Value = offSettings });
			commonStates.States.Add(offState);

			VisualStateManager.GetVisualStateGroups(WeatherSwitch).Add(commonStates);
			weatherSwitchContainer.Content = WeatherSwitch;
			optionsStack.Children.Add(weatherSwitchContainer);

			optionsStack.Children.Add(new ContentView { HorizontalOptions = LayoutOptions.FillAndExpand });

			UsageTypePicker = new ValdeToPicker();
			UsageTypePicker.SetBinding(Picker.ItemsSourceProperty, "AvailableUsageTypes");
			UsageTypePicker.ItemDisplayBinding = new Binding("Name");
			UsageTypePicker.SetBinding(Picker.SelectedItemProperty, "SelectedUsageType");
			UsageTypePicker.BackgroundColor = Color.Transparent;
			UsageTypePicker.FontSize = (double)GetStaticResource("MediumSize");
			UsageTypePicker.SetDynamicResource(Picker.TextColorProperty, "UtilityPrimaryColor");
			UsageTypePicker.HorizontalOptions = LayoutOptions.End;
			UsageTypePicker.WidthRequest = OnPlatform(185d, 170d);
			UsageTypePicker.Style = OnPlatform((Style)GetStaticResource("PickerStyleIOS"), (Style)GetStaticResource("PickerStyleAndroid"));
			optionsStack.Children.Add(UsageTypePicker);

			filterStack.Children.Add(optionsStack);

			var usageIntervals = new AvailableUsageIntervals();
			usageIntervals.SetBinding(AvailableUsageIntervals.IntervalOptionsProperty, "AvailableUsageInterval");
			usageIntervals.SetBinding(AvailableUsageIntervals.SelectIntervalCommandProperty, "SelectUsageIntervalCommand");
			usageIntervals.HeightRequest = 50;
			filterStack.Children.Add(usageIntervals);

			contentGrid.Children.Add(filterStack);

			// Charts
			Carousel = new CarouselView
			{
				Loop = false
			};
			Grid.SetRow(Carousel, 2);
			Carousel.SetBinding(ItemsView.ItemsSourceProperty, "UsageViews");
			var chartItemLoader = new ChartItemTemplateLoader { root = this };
			var chartItemTemplate = new DataTemplate(chartItemLoader.LoadDataTemplate);
			chartItemLoader.parentValues = new object[] { chartItemTemplate, Carousel, contentGrid, rootGrid, this };
			Carousel.ItemTemplate = chartItemTemplate;
			contentGrid.Children.Add(Carousel);

			var errorPromptLabel = new Label();
			Grid.SetRow(errorPromptLabel, 2);
			errorPromptLabel.SetBinding(VisualElement.IsVisibleProperty, "ErrorPromptIsVisible");
			errorPromptLabel.VerticalOptions = LayoutOptions.Center;
			errorPromptLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
			errorPromptLabel.Margin = new Thickness(50, 50, 50, 50);
			errorPromptLabel.HorizontalTextAlignment = TextAlignment.Center;
			errorPromptLabel.SetBinding(Label.TextProperty, "ErrorPromptText");
			errorPromptLabel.Style = OnPlatform((Style)GetStaticResource("LabelStyle"), (Style)GetStaticResource("LabelStyle"));
			contentGrid.Children.Add(errorPromptLabel);

			_activityIndicator = new ActivityIndicator();
			Grid.SetRow(_activityIndicator, 2);
			_activityIndicator.VerticalOptions = LayoutOptions.CenterAndExpand;
			_activityIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "UtilitySecondaryColor");
			_activityIndicator.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");
			_activityIndicator.IsRunning = true;
			_activityIndicator.HeightRequest = 40;
			_activityIndicator.IsEnabled = true;
			contentGrid.Children.Add(_activityIndicator);

			rootGrid.Children.Add(contentGrid);

			// Weather options prompt
			var weatherPromptGrid = new Grid();
			weatherPromptGrid.SetBinding(VisualElement.IsVisibleProperty, "WeatherOptionsPromptIsVisible");
			Grid.SetRow(weatherPromptGrid, 1);
			weatherPromptGrid.Padding = new Thickness(0);
			weatherPromptGrid.RowSpacing = 0;

			var overlay = new ContentView
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.Black
			};
			overlay.SetOnAppTheme<object>(VisualElement.OpacityProperty, GetStaticResource("LightOverlayOpacity"), GetStaticResource("DarkOverlayOpacity"));
			weatherPromptGrid.Children.Add(overlay);

			var promptFrame = new Frame
			{
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center
			};
			promptFrame.SetOnAppTheme<object>(Frame.BorderColorProperty, GetStaticResource("LightEntryBorderColor"), GetStaticResource("DarkEntryBorderColor"));
			promptFrame.SetOnAppTheme<object>(VisualElement.BackgroundColorProperty, GetStaticResource("LightPopupBackgroundColor"), GetStaticResource("DarkPopupBackgroundColor"));
			promptFrame.CornerRadius = 25;
			promptFrame.Padding = new Thickness(50, 40, 50, 25);
			promptFrame.HasShadow = false;

			var promptStack = new StackLayout
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Spacing = 0
			};

			var promptHeader = new Label();
			promptHeader.FontSize = (double)GetStaticResource("MediumSize");
			promptHeader.Text = Resource.Mobile_UsagePage_WeatherOptions_HeaderTitle;
			promptHeader.Style = OnPlatform((Style)GetStaticResource("LabelStyle"), (Style)GetStaticResource("LabelStyle"));
			promptStack.Children.Add(promptHeader);

			var weatherMeasureStack = new StackLayout
			{
				Margin = new Thickness(0, 20, 0, 0)
			};
			weatherMeasureStack.SetBinding(BindableLayout.ItemsSourceProperty, "WeatherMeasureItemsSource");
			weatherMeasureStack.Resources.Add("WeatherMeasureItemChoiceGroup", new SfRadioGroupKey());
			var weatherMeasureItemLoader = new WeatherMeasureItemTemplateLoader { root = this };
			var weatherMeasureItemTemplate = new DataTemplate(weatherMeasureItemLoader.LoadDataTemplate);
			weatherMeasureItemLoader.parentValues = new object[] { weatherMeasureItemTemplate, weatherMeasureStack, promptStack, promptFrame, weatherPromptGrid, rootGrid, this };
			BindableLayout.SetItemTemplate(weatherMeasureStack, weatherMeasureItemTemplate);
			promptStack.Children.Add(weatherMeasureStack);

			var submitButton = new Button
			{
				Margin = new Thickness(0, 25, 0, 0),
				Text = Resource.Global_Button_Submit
			};
			submitButton.SetBinding(Button.CommandProperty, "WeatherOptionsPromptSubmitCommand");
			submitButton.Style = OnPlatform((Style)GetStaticResource("ButtonStyle"), (Style)GetStaticResource("ButtonStyle"));
			promptStack.Children.Add(submitButton);

			promptFrame.Content = promptStack;
			weatherPromptGrid.Children.Add(promptFrame);
			rootGrid.Children.Add(weatherPromptGrid);

			WeatherSwitch.StyleId = "WeatherSwitch";
			UsageTypePicker.StyleId = "UsageTypePicker";
			Carousel.StyleId = "Carousel";
			_activityIndicator.StyleId = "_activityIndicator";

			INameScope nameScope = new NameScope();
			NameScope.SetNameScope(this, nameScope);
			nameScope.RegisterName("WeatherSwitch", WeatherSwitch);
			nameScope.RegisterName("UsageTypePicker", UsageTypePicker);
			nameScope.RegisterName("Carousel", Carousel);
			nameScope.RegisterName("_activityIndicator", _activityIndicator);

			Content = rootGrid;
		}

		private object GetStaticResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			// Page Resources hold only the chart template selector, so other keys come from
			// app-wide resources.
			return Application.Current.Resources[key];
		}

		private static T OnPlatform<T>(T iOS, T android)
		{
			if (Device.RuntimePlatform == Device.iOS)
				return iOS;
			if (Device.RuntimePlatform == Device.Android)
				return android;
			// Other platforms get default(T), such as null for a style or 0 for a width.
			return default(T);
		}

		private async void WeatherSwitch_StateChanged(object sender, Syncfusion.XForms.Buttons.SwitchStateChangedEventArgs e)
		{
			var vm = BindingContext as UsagePageViewModel;
			// Stores the negation of the switch's previous state: OldValue false stores true.
			vm._showWeather.SetValue(!e.OldValue);
		}
	}
}

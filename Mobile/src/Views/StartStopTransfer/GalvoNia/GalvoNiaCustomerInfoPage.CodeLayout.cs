/*
 * Builds the customer info page in code. A grid stacks a progress bar, a scrolling form of name
 * and contact fields bound to view-model properties, a button bar and a process title, with a busy
 * indicator overlaid. Sizes and styles are looked up through FindResource.
 */
using ELLEDEX.Globalization.Resources;
using Mobile.Views.Controls;
using Mobile.Views.StartStopTransfer.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GalvoNiaCustomerInfoPage : ContentPage
    {
        public GalvoNiaCustomerInfoPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Row 0 of contentGrid stays empty. The busy indicator shares pageGrid's single cell, so
        /// it draws over the content.
        /// </summary>
        private void InitializeComponent()
        {
            SetBinding(TitleProperty, "Title");
            this.SetAppThemeColor(BackgroundColorProperty,
                (Color)FindResource("LightPrimaryBackgroundColor"),
                (Color)FindResource("DarkPrimaryBackgroundColor"));

            var smallSize = (double)FindResource("SmallSize");

            var pageGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowSpacing = 0,
                ColumnSpacing = 0
            };

            var contentGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(0),
                RowSpacing = 0,
                ColumnSpacing = 0
            };
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            contentGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            // Progress bar
            var progressBar = new StartStopTransferProgressBar
            {
                Margin = new Thickness(15, 50, 15, 15)
            };
            Grid.SetRow(progressBar, 1);
            progressBar.SetBinding(BindingContextProperty, "ProgressBarVm");
            contentGrid.Children.Add(progressBar);

            // Form
            var scrollView = new ScrollView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(15, 0, 15, 0)
            };
            Grid.SetRow(scrollView, 2);

            var formLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(0),
                Spacing = 0
            };

            // Name section
            var nameLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };
            nameLayout.SetBinding(IsVisibleProperty, "ShowNameInfo");

            nameLayout.Children.Add(new Label
            {
                Margin = new Thickness(5, 20, 0, 15),
                FontAttributes = FontAttributes.Bold,
                FontSize = smallSize,
                Text = Resource.C2MFinal_PrimaryPerson,
                Style = PlatformStyle("LabelStyle", "LabelStyle")
            });

            var customerNameLabel = new RequiredLabel
            {
                Margin = new Thickness(5, 5, 0, 0),
                FontSize = smallSize,
                Style = PlatformStyle("LabelStyle", "LabelStyle")
            };
            customerNameLabel.SetValue(RequiredLabel.MainTextProperty, "Customer Name");
            nameLayout.Children.Add(customerNameLabel);

            var firstNameEntry = new Entry
            {
                Margin = new Thickness(0, 5, 0, 5),
                FontSize = smallSize,
                Placeholder = Resource.StartStopPelvelia_First_Name,
                Style = PlatformStyle("BasicEntryStyleIOS", "BasicEntryStyleAndroid")
            };
            firstNameEntry.SetBinding(Entry.TextProperty, "NewCustomerFirstName");
            nameLayout.Children.Add(firstNameEntry);

            var firstNameValidationLabel = new Label
            {
                Margin = new Thickness(7, 0, 0, 5),
                Style = PlatformStyle("ValidationErrorLabelStyle", "ValidationErrorLabelStyle")
            };
            firstNameValidationLabel.SetBinding(Label.TextProperty, "NewCustomerFirstNameValidation");
            nameLayout.Children.Add(firstNameValidationLabel);

            formLayout.Children.Add(nameLayout);

            // Contact section
            var contactLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0
            };
            contactLayout.SetBinding(IsVisibleProperty, "ShowContactInfo");

            var contactHeaderLabel = new Label
            {
                Margin = new Thickness(5, 20, 0, 15),
                FontAttributes = FontAttributes.Bold,
                FontSize = smallSize,
                Style = PlatformStyle("LabelStyle", "LabelStyle")
            };
            contactHeaderLabel.SetBinding(Label.TextProperty, "ContactInfoHeaderText");
            contactLayout.Children.Add(contactHeaderLabel);

            var phoneLabel = new RequiredLabel
            {
                Margin = new Thickness(5, 5, 0, 0),
                FontSize = smallSize,
                Style = PlatformStyle("LabelStyle", "LabelStyle")
            };
            phoneLabel.SetValue(RequiredLabel.MainTextProperty, Resource.StartStopPelvelia_Primary_Phone_Number);
            contactLayout.Children.Add(phoneLabel);

            var phoneEntry = new Entry
            {
                Margin = new Thickness(0, 5, 0, 5),
                FontSize = smallSize,
                Placeholder = Resource.StartStopPelvelia_Primary_Phone_Number,
                Style = PlatformStyle("BasicEntryStyleIOS", "BasicEntryStyleAndroid")
            };
            phoneEntry.SetBinding(Entry.TextProperty, "PrimaryPhoneNumber");
            contactLayout.Children.Add(phoneEntry);

            var phoneValidationLabel = new Label
            {
                Margin = new Thickness(7, 0, 0, 5),
                Style = PlatformStyle("ValidationErrorLabelStyle", "ValidationErrorLabelStyle")
            };
            phoneValidationLabel.SetBinding(Label.TextProperty, "PrimaryPhoneNumberValidation");
            contactLayout.Children.Add(phoneValidationLabel);

            var isMobileLabel = new RequiredLabel
            {
                Margin = new Thickness(5, 5, 0, 3),
                FontSize = smallSize,
                Style = PlatformStyle("LabelStyle", "LabelStyle")
            };
            isMobileLabel.SetValue(RequiredLabel.MainTextProperty, Resource.StartStopPelvelia_Mobile_Number);
            contactLayout.Children.Add(isMobileLabel);

            var isMobilePicker = new Picker
            {
                FontSize = smallSize,
                ItemDisplayBinding = new Binding("DisplayText"),
                Style = PlatformStyle("PickerStyleIOS", "PickerStyleAndroid")
            };
            isMobilePicker.SetBinding(Picker.ItemsSourceProperty, "IsMobileItemsSource");
            isMobilePicker.SetBinding(Picker.SelectedItemProperty, "IsMobileSelectedItem");
            contactLayout.Children.Add(isMobilePicker);

            var isMobileValidationLabel = new Label
            {
                Margin = new Thickness(8, 2, 0, 5),
                Style = PlatformStyle("ValidationErrorLabelStyle", "ValidationErrorLabelStyle")
            };
            isMobileValidationLabel.SetBinding(Label.TextProperty, "IsMobileSelectedItemValidation");
            contactLayout.Children.Add(isMobileValidationLabel);

            var emailLabel = new RequiredLabel
            {
                Margin = new Thickness(5, 10, 0, 0),
                FontSize = smallSize,
                Style = PlatformStyle("LabelStyle", "LabelStyle")
            };
            emailLabel.SetValue(RequiredLabel.MainTextProperty, Resource.Global_Text_Email_Address);
            contactLayout.Children.Add(emailLabel);

            var emailEntry = new Entry
            {
                Margin = new Thickness(0, 5, 0, 5),
                Keyboard = Keyboard.Email,
                FontSize = smallSize,
                Style = PlatformStyle("BasicEntryStyleIOS", "BasicEntryStyleAndroid")
            };
            emailEntry.SetBinding(Entry.TextProperty, "NewCustomerEmailAddress");
            contactLayout.Children.Add(emailEntry);

            var emailValidationLabel = new Label
            {
                Margin = new Thickness(7, 0, 0, 5),
                Style = PlatformStyle("ValidationErrorLabelStyle", "ValidationErrorLabelStyle")
            };
            emailValidationLabel.SetBinding(Label.TextProperty, "NewCustomerEmailAddressValidation");
            contactLayout.Children.Add(emailValidationLabel);

            contactLayout.Children.Add(new Label
            {
                Margin = new Thickness(5, 10, 0, 10),
                FontSize = smallSize,
                Text = "* By providing us your phone number and email address, you consent to receive calls, texts, or emails related to your service.",
                Style = PlatformStyle("LabelStyle", "LabelStyle")
            });

            formLayout.Children.Add(contactLayout);
            scrollView.Content = formLayout;
            contentGrid.Children.Add(scrollView);

            // Button bar
            var buttonBar = new StartStopTransferButtonBar
            {
                Margin = new Thickness(15, 5, 15, 5)
            };
            Grid.SetRow(buttonBar, 3);
            buttonBar.SetBinding(BindingContextProperty, "ButtonBarVm");
            contentGrid.Children.Add(buttonBar);

            // Process title
            var processTitleLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetRow(processTitleLayout, 4);

            var processTitleLabel = new Label
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(0, 15, 0, 15),
                FontSize = (double)FindResource("ExtraSmallSize"),
                TextColor = (Color)FindResource("GrayColor")
            };
            processTitleLabel.SetBinding(Label.TextProperty, "ProcessTitle");
            processTitleLayout.Children.Add(processTitleLabel);
            contentGrid.Children.Add(processTitleLayout);

            pageGrid.Children.Add(contentGrid);

            // Busy indicator
            var busyIndicator = new ActivityIndicator
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsBusy");
            busyIndicator.SetDynamicResource(ActivityIndicator.ColorProperty, "UtilitySecondaryColor");
            pageGrid.Children.Add(busyIndicator);

            Content = pageGrid;
        }

        private object FindResource(string key)
        {
            // Page resources take precedence. Keys missing there fall back to the application
            // dictionary's indexer, which throws if the key is absent.
            return Resources.TryGetValue(key, out var value)
                ? value
                : Application.Current.Resources[key];
        }

        private Style PlatformStyle(string iosKey, string androidKey)
        {
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    return (Style)FindResource(iosKey);
                case Device.Android:
                    return (Style)FindResource(androidKey);
                // Platforms other than iOS and Android get a null style, so the control keeps its
                // default look.
                default:
                    return null;
            }
        }
    }
}

/*
 * Builds the registration form in code: each text field binds its text two-way to the Value of a
 * view model property and its return key to a matching validate command, and whole sections show
 * or hide by binding to view model flags. The bill delivery picker runs its validate command on
 * every selection change.
 */
using Mobile.ViewModels;
using Newtonsoft.Json;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RegistrationPage : ContentPage
    {
        private Grid AllowBioMetricsLabel;
        private Label BioMetricsTypeLabel;

        #region Constructor
        public RegistrationPage()
        {
            InitializeComponent();
        }

        public RegistrationPage(RegistrationViewModel vm) : this()
        {
            vm.BindToPage(this);
        }
        #endregion

        #region Layout
        private void InitializeComponent()
        {
            // Registration code
            var registrationCodeLabel = new Label();
            registrationCodeLabel.SetBinding(Label.TextProperty, nameof(RegistrationViewModel.RegistrationCodeLabel));
            var registrationCodeEntry = CreateValidatedEntry(
                nameof(RegistrationViewModel.RegistrationCodePlaceholder),
                nameof(RegistrationViewModel.RegistrationCode),
                nameof(RegistrationViewModel.ValidateRegistrationCodeCommand));
            var registrationCodeLayout = new StackLayout { Children = { registrationCodeLabel, registrationCodeEntry } };
            registrationCodeLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(RegistrationViewModel.ShowRegistrationCode));

            // Name on account
            var nameOnAccountEntry = CreateValidatedEntry(
                nameof(RegistrationViewModel.NamePlaceholder),
                nameof(RegistrationViewModel.NameOnAccount),
                nameof(RegistrationViewModel.ValidateNameOnAccountCommand));
            nameOnAccountEntry.SetBinding(VisualElement.IsVisibleProperty, nameof(RegistrationViewModel.ShowNameOnAccount));

            // First and last name
            var firstNameEntry = CreateValidatedEntry(
                null,
                nameof(RegistrationViewModel.FirstName),
                nameof(RegistrationViewModel.ValidateFirstNameCommand));
            firstNameEntry.SetBinding(VisualElement.IsVisibleProperty, nameof(RegistrationViewModel.ShowFirstAndLastName));
            var lastNameEntry = CreateValidatedEntry(
                null,
                nameof(RegistrationViewModel.LastName),
                nameof(RegistrationViewModel.ValidateLastNameCommand));
            lastNameEntry.SetBinding(VisualElement.IsVisibleProperty, nameof(RegistrationViewModel.ShowFirstAndLastName));
            var nameLayout = new StackLayout { Children = { firstNameEntry, lastNameEntry } };
            nameLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(RegistrationViewModel.ShowFirstAndLastName));

            // Account number
            var accountNumberEntry = CreateValidatedEntry(
                nameof(RegistrationViewModel.AccountNumberPlaceholder),
                nameof(RegistrationViewModel.AccountNumber),
                nameof(RegistrationViewModel.ValidateAccountNumberCommand));
            accountNumberEntry.Keyboard = Keyboard.Numeric;
            var accountNumberLayout = new StackLayout { Children = { accountNumberEntry } };
            accountNumberLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(RegistrationViewModel.ShowAccountNumber));

            // Email address
            var emailAddressEntry = CreateValidatedEntry(
                nameof(RegistrationViewModel.EmailAddressPlaceholder),
                nameof(RegistrationViewModel.EmailAddress),
                nameof(RegistrationViewModel.ValidateEmailAddressCommand));
            emailAddressEntry.Keyboard = Keyboard.Email;

            // Password
            var passwordEntry = CreateValidatedEntry(
                nameof(RegistrationViewModel.PasswordPlaceholder),
                nameof(RegistrationViewModel.Password),
                nameof(RegistrationViewModel.ValidatePasswordCommand));
            passwordEntry.IsPassword = true;
            var confirmPasswordEntry = CreateValidatedEntry(
                null,
                nameof(RegistrationViewModel.ConfirmPassword),
                nameof(RegistrationViewModel.ValidateConfirmPasswordCommand));
            confirmPasswordEntry.IsPassword = true;

            // Secret question
            var secretQuestionPicker = new Picker();
            secretQuestionPicker.SetBinding(Picker.ItemsSourceProperty, nameof(RegistrationViewModel.SecretQuestionOptions));
            secretQuestionPicker.SetBinding(Picker.SelectedIndexProperty, nameof(RegistrationViewModel.SelectedSecretQuestion));
            var secretAnswerEntry = CreateValidatedEntry(
                null,
                nameof(RegistrationViewModel.SecretAnswer),
                nameof(RegistrationViewModel.ValidateSecretAnswerCommand));

            // Bill delivery option
            var billDeliveryPicker = new Picker();
            billDeliveryPicker.SetBinding(Picker.ItemsSourceProperty, nameof(RegistrationViewModel.BillDeliveryOptionItemsSource));
            billDeliveryPicker.SetBinding(Picker.SelectedItemProperty, nameof(RegistrationViewModel.SelectedBillDeliveryOption));
            billDeliveryPicker.SelectedIndexChanged += OnBillDeliveryOptionChanged;
            var billDeliveryErrorLabel = new Label();
            billDeliveryErrorLabel.SetBinding(Label.TextProperty, nameof(RegistrationViewModel.BillDeliveryOptionPickerError));
            var billDeliveryLayout = new StackLayout { Children = { billDeliveryPicker, billDeliveryErrorLabel } };
            billDeliveryLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(RegistrationViewModel.BillDeliveryOptionIsVisible));

            // Biometrics
            BioMetricsTypeLabel = new Label();
            AllowBioMetricsLabel = new Grid();
            AllowBioMetricsLabel.Children.Add(BioMetricsTypeLabel);

            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        registrationCodeLayout,
                        nameOnAccountEntry,
                        nameLayout,
                        accountNumberLayout,
                        emailAddressEntry,
                        passwordEntry,
                        confirmPasswordEntry,
                        secretQuestionPicker,
                        secretAnswerEntry,
                        billDeliveryLayout,
                        AllowBioMetricsLabel,
                        CreateTermsAndActionsSection()
                    }
                }
            };
        }

        private static Entry CreateValidatedEntry(string placeholderPath, string valuePath, string commandPath)
        {
            var entry = new Entry();
            if (placeholderPath != null)
                entry.SetBinding(Entry.PlaceholderProperty, placeholderPath);
            // A path such as FirstName becomes FirstName.Value, so each bound view model property
            // must expose Value.
            entry.SetBinding(Entry.TextProperty, valuePath + ".Value", BindingMode.TwoWay);
            entry.SetBinding(Entry.ReturnCommandProperty, commandPath);
            return entry;
        }

        private void OnBillDeliveryOptionChanged(object sender, EventArgs e)
        {
            // If the binding context is not a RegistrationViewModel, the cast gives null and no
            // validation runs.
            var command = (BindingContext as RegistrationViewModel)?.ValidateBillDeliveryOptionCommand;
            if (command != null && command.CanExecute(null))
                command.Execute(null);
        }
        #endregion
    }
}

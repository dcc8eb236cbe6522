/*
 * Drives the registration form. The constructor reads the chosen utility's registration settings,
 * fills the secret question and bill delivery pickers, and attaches validation rules only to the
 * fields those settings show or require. On register, every field is checked and all failure
 * messages appear in one alert. Otherwise the form is mapped to a RegistrationRequest, and on
 * success the sign-in page replaces the app's main page.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Helpers;
using Mobile.Models.User;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Mobile.Models.Utility;
using Mobile.Services;
using Mobile.Validations;
using Mobile.ViewModels.Base;
using Mobile.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Creates an account for the chosen utility. The utility's registration settings decide which
    /// fields show and which are required; a field that fails its rules stops the request and its
    /// message is shown. After the server accepts it, the sign-in page opens with the new user's
    /// email (and the biometrics choice) filled in.
    /// </summary>
    public class RegistrationViewModel : ViewModelBase
    {
        private readonly ResourceAPI _resourceApi;
        private readonly IRegistrationSettings _settings;

        public RegistrationViewModel()
        {
            _resourceApi = new ResourceAPI();
            // When the utility has no settings, or no registration settings, a default
            // RegistrationSettings is used, so _settings is never null in the members below.
            _settings = GlobalSettings.Instance.UtilitySettings?.RegistrationSettings ?? new RegistrationSettings();

            // The options follow the enum's declaration order, and the request later sends the
            // option's display name. SelectedSecretQuestion starts at -1, meaning nothing is
            // chosen.
            foreach (SecretQuestion secretQuestion in Enum.GetValues(typeof(SecretQuestion)))
            {
                SecretQuestionOptions.Add(secretQuestion.GetName());
            }

            // The picker lists the dictionary's values; its string keys are what the request
            // sends. With no choices, the picker is empty.
            BillDeliveryOptionItemsSource = new ObservableCollection<string>(_settings.BillDeliveryOptionChoices?.Values ?? Enumerable.Empty<string>());
            // The default is looked up by its ToString as a key. It is preselected only when that
            // key exists; otherwise the picker stays unselected.
            if (_settings.BillDeliveryOptionChoiceDefault != null && _settings.BillDeliveryOptionChoices?.TryGetValue(_settings.BillDeliveryOptionChoiceDefault.ToString(), out var defaultChoice) == true)
                SelectedBillDeliveryOption = defaultChoice;

            // Rules depend on the Show and Require settings, so _settings must be assigned before
            // this call.
            AddValidations();
        }

        #region Fields shown

        public bool ShowRegistrationCode => _settings.RegistrationCodeEnabled;
        public string RegistrationCodeLabel => _settings.RegistrationCodeLabel;
        public string RegistrationCodePlaceholder => _settings.RegistrationCodePlaceholder;
        public ValidatableObject<string> RegistrationCode { get; } = new ValidatableObject<string>();

        public bool ShowNameOnAccount => _settings.ShowNameOnAccount;
        public string NamePlaceholder => _settings.AccountNamePlaceholder;
        public ValidatableObject<string> NameOnAccount { get; } = new ValidatableObject<string>();

        public bool ShowFirstAndLastName => _settings.RequireFirstAndLastName;
        public ValidatableObject<string> FirstName { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> LastName { get; } = new ValidatableObject<string>();

        public bool ShowAccountNumber => _settings.ShowAccountNumber;
        public string AccountNumberPlaceholder => _settings.AccountNumberPlaceholder;
        public ValidatableObject<string> AccountNumber { get; } = new ValidatableObject<string>();

        public string EmailAddressPlaceholder => Resource.Global_Text_Email_Address;
        public ValidatableObject<string> EmailAddress { get; } = new ValidatableObject<string>();

        public string PasswordPlaceholder => _settings.PasswordPlaceholder;
        public ValidatableObject<string> Password { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> ConfirmPassword { get; } = new ValidatableObject<string>();

        /// <summary>The display names of the SecretQuestion values; SelectedSecretQuestion is an index into them.</summary>
        public ObservableCollection<string> SecretQuestionOptions { get; } = new ObservableCollection<string>();
        public int SelectedSecretQuestion { get => Get(-1); set => Set(value); }
        public ValidatableObject<string> SecretAnswer { get; } = new ValidatableObject<string>();

        public bool BillDeliveryOptionIsVisible => _settings.ShowBillDeliveryOption;
        public ObservableCollection<string> BillDeliveryOptionItemsSource { get => Get<ObservableCollection<string>>(); set => Set(value); }
        public object SelectedBillDeliveryOption { get => Get<object>(); set => Set(value); }
        public string BillDeliveryOptionPickerError { get => Get<string>(); set => Set(value); }

        public bool BioMetricsAvailable => BioMetricHelper.BioMetricsAvailable().Result;
        public string BioMetricLabel => BioMetricHelper.GetAuthenticationFullLabelAsync().Result;
        public bool UseBioMetrics { get => Get(false); set => Set(value); }

        #endregion

        #region Terms and conditions

        public bool ConfirmTermsAndConditions_IsVisible => true;
        /// <summary>
        /// With a non-blank link the page shows a tappable link; otherwise it shows plain text.
        /// Exactly one of the two is visible.
        /// </summary>
        public bool ConfirmTermsAndConditions_Link_IsVisible => !string.IsNullOrWhiteSpace(_settings.TermsAndConditionsLink);
        public bool ConfirmTermsAndConditions_PlainText_IsVisible => !ConfirmTermsAndConditions_Link_IsVisible;
        public string ConfirmTermsAndConditions_TextDisplay => Resource.Mobile_RegistrationPage_TermsAndConditionsText;
        public bool ConfirmTermsAndConditions_IsChecked { get => Get(false); set => Set(value); }
        /// <summary>
        /// An empty string means no message; ValidateTermsAndConditions switches between empty and
        /// the error text.
        /// </summary>
        public string ConfirmTermsAndConditionsValidation { get => Get(string.Empty); set => Set(value); }

        /// <summary>
        /// The bool argument is ignored; validation reads ConfirmTermsAndConditions_IsChecked,
        /// which the binding has already updated.
        /// </summary>
        public ICommand ConfirmTermsAndConditions_StateChangedCommand => new Command<bool>(isChecked => ValidateTermsAndConditions());
        public ICommand ConfirmTermsAndConditions_ToggleCommand => new Command(() => ConfirmTermsAndConditions_IsChecked = !ConfirmTermsAndConditions_IsChecked);
        public ICommand ConfirmTermsAndConditions_Link_LaunchCommand => new Command(async () => await Browser.OpenAsync(_settings.TermsAndConditionsLink, BrowserHelper.DefaultBrowserLaunchOptions()));

        #endregion

        #region Commands

        /// <summary>
        /// These per-field commands run only that field's rules, for validation as the user leaves
        /// a field; RegisterAsync checks all fields again regardless.
        /// </summary>
        public ICommand ValidateRegistrationCodeCommand => new Command(() => RegistrationCode.Validate());
        public ICommand ValidateNameOnAccountCommand => new Command(() => NameOnAccount.Validate());
        public ICommand ValidateFirstNameCommand => new Command(() => FirstName.Validate());
        public ICommand ValidateLastNameCommand => new Command(() => LastName.Validate());
        public ICommand ValidateAccountNumberCommand => new Command(() => AccountNumber.Validate());
        public ICommand ValidateEmailAddressCommand => new Command(() => EmailAddress.Validate());
        public ICommand ValidatePasswordCommand => new Command(() => Password.Validate());
        public ICommand ValidateConfirmPasswordCommand => new Command(() => ConfirmPassword.Validate());
        public ICommand ValidateSecretAnswerCommand => new Command(() => SecretAnswer.Validate());
        public ICommand ValidateBillDeliveryOptionCommand => new Command(() => ValidateBillDeliveryOption());

        public ICommand RegisterCommand => new Command(async () => await RegisterAsync());
        /// <summary>
        /// Opens sign-in with an empty LoginViewModel, unlike a successful registration, which
        /// fills one in.
        /// </summary>
        public ICommand NavigateToLoginCommand => new Command(async () => await NavigateToLoginAsync(new LoginViewModel()));

        #endregion

        /// <summary>
        /// Each shown field gets the rules its settings ask for; the email, password, confirmation
        /// and secret answer are always required.
        /// </summary>
        private void AddValidations()
        {
            // The registration code rule uses the utility's own label as its message, so the error
            // names the field as the page labels it.
            if (ShowRegistrationCode)
                RegistrationCode.Validations.Add(new IsNotNullOrEmptyRule<string>(_settings.RegistrationCodeLabel));
            // Name and account number are required only when they are both shown and required. A
            // hidden field gets no rule.
            if (ShowNameOnAccount && _settings.RequireNameOnAccount)
                NameOnAccount.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Models_RegistrationPageForm_Name));
            if (ShowFirstAndLastName)
            {
                FirstName.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Global_Text_First_Name));
                LastName.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Global_Text_Last_Name));
            }
            if (ShowAccountNumber && _settings.RequireAccountNumber)
                AccountNumber.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Global_Text_Account_Number));

            EmailAddress.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Global_Text_Email_Address_is_required));
            Password.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Global_Text_Password_is_required));
            // Complexity is checked only when both the pattern and its message are set; otherwise
            // any non-empty password passes.
            if (_settings.PasswordComplexityPattern != null && _settings.PasswordComplexityValidationMessage != null)
                Password.Validations.Add(new IsRegexMatch<string>(_settings.PasswordComplexityPattern, _settings.PasswordComplexityValidationMessage));
            // The confirmation must be non-empty and is compared against the Password field. Both
            // messages can apply at once.
            ConfirmPassword.Validations.AddRange(new List<IValidationRule<string>>
            {
                new IsNotNullOrEmptyRule<string>(Resource.Global_Text_Confirm_Password_is_required),
                new IsEqualToOtherProperty<string>(Password, Resource.Models_RegistrationPageForm_ConfirmPassword_Compare_Error),
            });
            SecretAnswer.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Models_RegistrationPageForm_SecretAnswer_Required_Error));
        }

        private bool ValidateBillDeliveryOption()
        {
            // Valid when the picker is hidden, when a choice isn't required, or when something is
            // chosen. An error appears only when it is visible, required and empty.
            var valid = !BillDeliveryOptionIsVisible || !_settings.RequireBillDeliveryOption || SelectedBillDeliveryOption != null;
            BillDeliveryOptionPickerError = valid ? null : Resource.Models_RegistrationPageForm_SelectedBillDeliveryOption_Required_Error;
            return valid;
        }

        private bool ValidateTermsAndConditions()
        {
            // The message is cleared back to an empty string when checked, so the page's error
            // label empties.
            ConfirmTermsAndConditionsValidation = ConfirmTermsAndConditions_IsChecked ? string.Empty : Resource.Mobile_RegistrationPage_Validation_TermsAndConditionsMustBeAccepted;
            return ConfirmTermsAndConditions_IsChecked;
        }

        /// <summary>
        /// The messages of the fields that fail their rules, in the order the page shows them.
        /// </summary>
        private List<string> Validate()
        {
            var errors = new List<string>();
            // All nine fields are checked in this fixed order, hidden ones included, without
            // stopping at the first failure, so the alert lists every message. A hidden field
            // carries no rules from AddValidations.
            foreach (var field in new[] { RegistrationCode, NameOnAccount, FirstName, LastName, AccountNumber, EmailAddress, Password, ConfirmPassword, SecretAnswer })
            {
                if (!field.Validate())
                    errors.AddRange(field.Errors);
            }
            // The picker and the terms are checked after the text fields, so their messages come
            // last.
            if (!ValidateBillDeliveryOption())
                errors.Add(BillDeliveryOptionPickerError);
            if (!ValidateTermsAndConditions())
                errors.Add(ConfirmTermsAndConditionsValidation);
            return errors;
        }

        private async Task RegisterAsync()
        {
            try
            {
                IsBusy = true;

                // IsBusy is already set, so the finally block clears it on this early return too.
                var errors = Validate();
                if (errors.Any())
                {
                    // All messages go in one alert, one per line.
                    await DisplayAlert("", string.Join(Environment.NewLine, errors), Resource.Global_Button_OK_Uppercase);
                    return;
                }

                // This maps the chosen display value back to its key. With no match,
                // FirstOrDefault yields a default pair whose Key is null; with no choices the
                // whole expression is null. For example, choices {"2": "Paper"} with "Paper"
                // chosen gives "2".
                var selectedDelivery = _settings.BillDeliveryOptionChoices?.FirstOrDefault(x => Equals(x.Value, SelectedBillDeliveryOption)).Key;
                // A null or non-numeric key fails int.TryParse and is sent as 0. A -1 question
                // index sends null.
                var response = await _resourceApi.Register(new RegistrationRequest
                {
                    RegistrationCode = RegistrationCode.Value,
                    Name = NameOnAccount.Value,
                    FirstName = FirstName.Value,
                    LastName = LastName.Value,
                    AccountNumber = AccountNumber.Value,
                    Email = EmailAddress.Value,
                    Password = Password.Value,
                    ConfirmPassword = ConfirmPassword.Value,
                    SecretQuestion = SelectedSecretQuestion >= 0 ? SecretQuestionOptions[SelectedSecretQuestion] : null,
                    SecretAnswer = SecretAnswer.Value,
                    SelectedBillDeliveryOption = int.TryParse(selectedDelivery, out var delivery) ? delivery : 0,
                });

                // A rejected registration shows the server's message and leaves the form filled in
                // for another try.
                if (!response.Success)
                {
                    await DisplayAlert("", response.ErrorMessage, Resource.Global_Button_OK_Uppercase);
                    return;
                }

                await DisplayAlert(Resource.Global_Text_Success, Resource.Enum_Activity_Registration_Success, Resource.Global_Button_OK_Uppercase);

                // The new sign-in view model gets the email as its username and keeps the
                // biometrics choice, so the user only types the password.
                var loginViewModel = new LoginViewModel { UseBioMetrics = UseBioMetrics };
                loginViewModel.Username.Value = EmailAddress.Value;
                await NavigateToLoginAsync(loginViewModel);
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task NavigateToLoginAsync(LoginViewModel loginViewModel)
        {
            // The main page is replaced first, and RemoveBackStackAsync runs after the new page is
            // in place.
            Application.Current.MainPage = new CustomNavigationPage(new LoginPage(loginViewModel));
            await RemoveBackStackAsync();
        }
    }
}

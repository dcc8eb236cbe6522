/*
 * Runs a two-step recovery on one page. InitializeAsync must run first: it loads the settings and
 * attaches the validation rules. VerifyAccountEmailCommand then checks the account fields and, on
 * success, swaps the visible panel to the secret question. VerifySecretAnswerCommand sends the
 * same email and account number again with the answer. Both steps hold IsBusy for the call and
 * show server or thrown errors in an alert, and success ends by replacing the app's main page with
 * the sign-in page.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Mobile.Models.Utility;
using Mobile.Services;
using Mobile.Validations;
using Mobile.ViewModels.Base;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// A forgotten password, before sign-in: the user names the account (email, and the account
    /// number when the utility asks for it), then answers the secret question kept with it. A right
    /// answer makes the server issue a temporary password; the sign-in page opens with it filled in,
    /// and signing in with it asks for a new password (ResetPasswordPage).
    /// </summary>
    public class ForgotPasswordViewModel : ViewModelBase
    {
        /// <summary>
        /// One API client per view model, used for both verification calls.
        /// </summary>
        private readonly ResourceAPI _resourceApi = new ResourceAPI();
        /// <summary>
        /// Default settings, kept when the global utility settings carry none; InitializeAsync may
        /// replace them.
        /// </summary>
        private IForgotPasswordSettings _settings = new ForgotPasswordSettings();

        public string Title { get => Get<string>(); set => Set(value); }

        public bool AccountEmailIsVisible { get => Get(true); set => Set(value); }
        public bool AccountNumberIsVisible { get => Get(false); set => Set(value); }
        public ValidatableObject<string> AccountNumber { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> Email { get; } = new ValidatableObject<string>();

        public bool SecretQuestionIsVisible { get => Get(false); set => Set(value); }
        public string SecretQuestion { get => Get<string>(); set => Set(value); }
        public ValidatableObject<string> SecretAnswer { get; } = new ValidatableObject<string>();

        /// <summary>
        /// Each read of a command property builds a new Command around the matching step.
        /// </summary>
        public ICommand VerifyAccountEmailCommand => new Command(async () => await VerifyAccountEmailAsync());
        public ICommand VerifySecretAnswerCommand => new Command(async () => await VerifySecretAnswerAsync());
        /// <summary>
        /// Going back opens a sign-in page with an empty LoginViewModel, so nothing typed here
        /// carries over.
        /// </summary>
        public ICommand ReturnToLoginCommand => new Command(() => OpenLoginPage(new LoginViewModel()));

        /// <summary>
        /// Reads the utility's forgotten-password settings: the account number shows when it asks
        /// for it, and is required when it requires it.
        /// </summary>
        public override Task InitializeAsync(object navigationData = null)
        {
            // Falls back to the current settings when either UtilitySettings or its
            // ForgotPasswordSettings is null.
            _settings = GlobalSettings.Instance.UtilitySettings?.ForgotPasswordSettings ?? _settings;

            Title = _settings.AccountEmailTitle;
            AccountNumberIsVisible = _settings.PromptForAccountNumber;

            Email.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Global_Text_Email_Address_is_required));
            // The account number gets a required rule only when it is both shown and required; a
            // field that is shown but optional gets no rule.
            if (_settings.PromptForAccountNumber && _settings.RequireAccountNumber)
                AccountNumber.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Global_Text_Account_Number));
            SecretAnswer.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Models_RegistrationPageForm_SecretAnswer_Required_Error));

            return Task.CompletedTask;
        }

        private async Task VerifyAccountEmailAsync()
        {
            try
            {
                IsBusy = true;

                // Email is validated into a variable before the combined test, so both fields are
                // validated and both show their errors even when the account number fails.
                var validEmail = Email.Validate();
                if (!(AccountNumber.Validate() && validEmail))
                    return;

                // The account number is sent whether or not its field is shown.
                var result = await _resourceApi.VerifyAccountEmail(AccountNumber.Value, Email.Value);
                if (!result.IsSuccess)
                {
                    // The alert shows the server's error detail when there is one, else the
                    // message of the exception the result carries.
                    await DisplayAlert("", result.Error?.Detail ?? result.Exception?.Message, Resource.Global_Button_OK_Uppercase);
                    return;
                }

                // Moving to step two hides the account fields but keeps their values, which
                // VerifySecretAnswerAsync sends again with the answer.
                SecretQuestion = result.Value.SecretQuestion;
                Title = _settings.SecretQuestionTitle;
                AccountEmailIsVisible = false;
                SecretQuestionIsVisible = true;
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                // Runs on every exit, including the early returns after failed validation, so the
                // busy state is always cleared.
                IsBusy = false;
            }
        }

        private async Task VerifySecretAnswerAsync()
        {
            try
            {
                IsBusy = true;

                if (!SecretAnswer.Validate())
                    return;

                var result = await _resourceApi.VerifySecretAnswer(AccountNumber.Value, Email.Value, SecretAnswer.Value);
                if (!result.IsSuccess)
                {
                    await DisplayAlert("", result.Error?.Detail ?? result.Exception?.Message, Resource.Global_Button_OK_Uppercase);
                    return;
                }

                // The confirmation is awaited before the sign-in page replaces this one.
                await DisplayAlert("", Resource.Home_PasswordReset_CredentialsMatch, Resource.Global_Button_OK_Uppercase);

                var loginViewModel = new LoginViewModel();
                // The sign-in page opens with the email as the user name and the server's
                // temporary password as the password.
                loginViewModel.Username.Value = Email.Value;
                loginViewModel.Password.Value = result.Value.TemporaryPassword;
                OpenLoginPage(loginViewModel);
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

        private void OpenLoginPage(LoginViewModel loginViewModel)
        {
            // Setting MainPage starts a new navigation stack rooted at the sign-in page, so Back
            // cannot return to this page.
            Application.Current.MainPage = new CustomNavigationPage(new LoginPage(loginViewModel));
        }
    }
}

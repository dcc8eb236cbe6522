/*
 * Backs a page where a signed-in user swaps a temporary password for a new one. The constructor
 * reads the complexity message and pattern from the global registration settings, builds
 * validators for the three password fields, and subscribes to its own "RestartSignIn" message.
 * Submit validates the temporary, new and confirmation fields in that order, then sends all three
 * values to the resource API's UpdatePassword. If there is no error detail, it publishes
 * "RestartSignIn", and the subscribed handler swaps the main page for a logging-out LoginPage.
 * Each command handler raises IsBusy, shows any exception as an alert, and clears IsBusy in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Account;
using Mobile.Helpers;
using Mobile.Validations;
using Mobile.ViewModels.Base;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace Mobile.ViewModels
{
    public class ResetPasswordPageViewModel : ViewModelBase
    {
        #region Fields

        /// <summary>
        /// Built once in the constructor with the user token held at that moment.
        /// </summary>
        private Services.ResourceAPI _resourceApi;

        #endregion

        #region Properties
        #region Bound Properties

        /// <summary>
        /// Both complexity settings are copied from registration settings before AddValidations
        /// runs, because the regex rule is only added when both are non-null at that point.
        /// </summary>
        public string PasswordComplexityValidationMessage { get => Get<string>(); set => Set(value); }
        public string PasswordComplexityPattern { get => Get<string>(); set => Set(value); }

        public ValidatableObject<string> TemporaryPassword { get => Get<ValidatableObject<string>>(); set => Set(value); }
        public ValidatableObject<string> NewPassword { get => Get<ValidatableObject<string>>(); set => Set(value); }
        public ValidatableObject<string> ConfirmNewPassword { get => Get<ValidatableObject<string>>(); set => Set(value); }

        #endregion

        #region Commands

        /// <summary>
        /// Each read of a command property builds a new Command around the matching handler.
        /// </summary>
        public ICommand ValidateTemporaryPasswordCommand { get => new Command(() => Validate_TemporaryPassword()); }
        public ICommand ValidateNewPasswordCommand { get => new Command(() => Validate_NewPassword()); }
        public ICommand ValidateConfirmNewPasswordCommand { get => new Command(() => Validate_ConfirmNewPassword()); }

        public ICommand ConfirmNewPasswordReturnCommand { get => new Command(async () => await ConfirmNewPasswordReturnCommandAsync()); }
        public ICommand SubmitButtonCommand { get => new Command(async () => await SubmitButtonCommandAsync()); }
        public ICommand SignOutButtonCommand { get => new Command(async () => await SignOutButtonCommandAsync()); }

        #endregion
        #endregion

        #region Constructors

        /// <summary>
        /// A non-null temporaryPassword pre-fills the temporary password field.
        /// </summary>
        public ResetPasswordPageViewModel(string temporaryPassword = null)
        {
            // API
            _resourceApi = new Services.ResourceAPI(GlobalSettings.Instance.UserToken);

            var utilitySettings = GlobalSettings.Instance.UtilitySettings;
            var registrationSettings = utilitySettings.RegistrationSettings;
            PasswordComplexityValidationMessage = registrationSettings.PasswordComplexityValidationMessage;
            PasswordComplexityPattern = registrationSettings.PasswordComplexityPattern;

            // Must run before the next line, because AddValidations is what creates the
            // ValidatableObject instances; setting Value earlier would dereference null.
            AddValidations();

            TemporaryPassword.Value = temporaryPassword;

            // A successful reset returns to sign-in the way the sign-out button does.
            MessagingCenter.Subscribe<ResetPasswordPageViewModel>(this, "RestartSignIn", async x => await SignOutButtonCommandAsync(), this);
        }

        #endregion

        #region Page Event Handling

        protected override async void OnAppearing(object sender, EventArgs e)
        {
            try
            {
                IsBusy = true;

                RefreshPage();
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

        #endregion

        #region Command Handlers

        private async Task ConfirmNewPasswordReturnCommandAsync()
        {
            try
            {
                IsBusy = true;

                await Submit();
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

        private async Task SubmitButtonCommandAsync()
        {
            try
            {
                IsBusy = true;

                // Call Submit
                await Submit();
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

        private async Task SignOutButtonCommandAsync()
        {
            try
            {
                IsBusy = true;

                // Waits half a second before the main page is replaced.
                await Task.Delay(500);

                // Needed for NotSignedInPage, loads menu at the top to enable it, if the NotSignedInPage loads here first
                Application.Current.MainPage = new Views.CustomNavigationPage(new Views.LoginPage(new LoginViewModel(doLogout: true)));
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
        #endregion

        #region Logic Methods

        private bool Validate_TemporaryPassword()
        {
            return TemporaryPassword.Validate();
        }

        private bool Validate_NewPassword()
        {
            return NewPassword.Validate();
        }

        private bool Validate_ConfirmNewPassword()
        {
            return ConfirmNewPassword.Validate();
        }
        private void RefreshPage()
        {

        }

        private void AddValidations()
        {
            TemporaryPassword = new ValidatableObject<string>();
            NewPassword = new ValidatableObject<string>();
            ConfirmNewPassword = new ValidatableObject<string>();

            TemporaryPassword.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Mobile_ResetPasswordPage_TemporaryPassword_IsNotNullOrEmptyRule_ValidationMessage));

            // With either setting missing, the new password only has to be non-empty.
            if (PasswordComplexityValidationMessage != null && PasswordComplexityPattern != null)
            {
                NewPassword.Validations.Add(new IsRegexMatch<string>(PasswordComplexityPattern, PasswordComplexityValidationMessage));
            }

            NewPassword.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Mobile_ResetPasswordPage_NewPassword_IsNotNullOrEmptyRule_ValidationMessage));

            // The equality rule holds a reference to the NewPassword object, so it compares
            // against whatever NewPassword holds when validation runs, not at setup.
            ConfirmNewPassword.Validations.AddRange(new List<IValidationRule<string>>
            {
                new IsNotNullOrEmptyRule<string>(Resource.Mobile_ResetPasswordPage_ConfirmNewPassword_IsNotNullOrEmptyRule_ValidationMessage),
                new IsEqualToOtherProperty<string>(NewPassword, Resource.Mobile_ResetPasswordPage_ConfirmNewPassword_IsEqualToOtherProperty_ValidationMessage),
            });
        }

        private bool RunValidations()
        {
            // Uses short-circuit evaluation, so if the temporary password is empty, Validate is
            // never called on the other two fields and their error messages are not refreshed on
            // that submit.
            return Validate_TemporaryPassword()
                && Validate_NewPassword()
                && Validate_ConfirmNewPassword();
        }
        #endregion

        #region API Access

        private async Task Submit()
        {
            if (RunValidations())
            {
                // The confirmation value is sent along with the new password, even though it has
                // already been checked for equality locally.
                var result = await _resourceApi.UpdatePassword(TemporaryPassword.Value, NewPassword.Value, ConfirmNewPassword.Value);

                // Success is inferred from the absence of error text: a null Error, a null Detail
                // or an empty Detail all count as success.
                if (string.IsNullOrEmpty(result.Error?.Detail))
                {
                    await DisplayAlert("", Resource.Mobile_ResetPasswordPage_Submit_SuccessMessage, Resource.Global_Button_OK_Uppercase);

                    MessagingCenter.Send(this, "RestartSignIn");

                    IsBusy = true;
                }
                else
                {
                    // Shows the server's error detail as is, and the user stays on the page to
                    // retry.
                    await DisplayAlert("", result.Error.Detail, Resource.Global_Button_OK_Uppercase);
                }
            }
        }
        #endregion
    }
}

/*
 * Backs a user profile screen with three separate forms (email address, password, secret question)
 * and an account deletion action. Each form field is a ValidatableObject<string> whose rules are
 * attached once by AddValidation during construction. The per-field Validate commands run one
 * field's rules on their own. The Update commands first run the whole form's check and then call
 * the shared ResourceAPI. A result whose error detail is empty counts as success: the form's
 * fields are reset and a success alert is shown. Otherwise the server's error detail is shown and
 * the fields are kept.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel;
using Mobile.Models;
using Mobile.Services;
using Mobile.ViewModels.Base;
using Mobile.Views;
using Xamarin.Forms;
using Mobile.Validations;
using Mobile.Models.User;
using Mobile.Helpers;
using Microsoft.AppCenter.Analytics;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.User;
using P42.Utils;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using System.Windows.Input;
using Application = Xamarin.Forms.Application;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Form state lives in the private fields, and the public properties wrap them for binding, so
    /// the rules and API calls always act on whatever object the field holds.
    /// </summary>
    public class UserProfilePageViewModel : ViewModelBase
    {
        #region Properties

        /// <summary>
        /// Created once in the constructor from the token GlobalSettings holds at that moment.
        /// Every update and delete call in this class goes through this instance.
        /// </summary>
        private readonly ResourceAPI _resourceApi;
        /// <summary>
        /// Only the UserInfo constructor sets this; with the parameterless constructor it stays
        /// null, and DeleteUserAllowed then reports false.
        /// </summary>
        private UserInfo _userInfo;

        #region Account Information

        private string _emailAddress;
        /// <summary>
        /// The address currently shown for the account. UpdateEmailAddressAsync reads it as the old
        /// address before overwriting it with the new one on success.
        /// </summary>
        public string EmailAddress
        {
            get => _emailAddress;
            set
            {
                _emailAddress = value;
                OnPropertyChanged(nameof(EmailAddress));
            }
        }

        public bool DeleteUserAllowed
        {
            get
            {
                // A null user info or a null flag both count as not allowed.
                return _userInfo?.DeleteUserAllowed ?? false;
            }
        }

        #region Update Email Address (validation)
        /// <summary>
        /// Its rules are added to the object created here, so an object assigned through the setter
        /// carries only the rules it already has. Its Value is sent as the new address and copied
        /// into EmailAddress on success.
        /// </summary>
        private ValidatableObject<string> _newEmailAddress = new ValidatableObject<string>();
        public ValidatableObject<string> NewEmailAddress
        {
            get => _newEmailAddress;
            set
            {
                _newEmailAddress = value;
                RaisePropertyChanged(() => NewEmailAddress);
            }
        }

        /// <summary>
        /// The password re-entered to confirm an email change; it is separate from CurrentPassword
        /// so each form validates and resets independently.
        /// </summary>
        private ValidatableObject<string> _currentPasswordEmail = new ValidatableObject<string>();
        public ValidatableObject<string> CurrentPasswordEmail
        {
            get => _currentPasswordEmail;
            set
            {
                _currentPasswordEmail = value;
                RaisePropertyChanged(() => CurrentPasswordEmail);
            }
        }
        #endregion
        #endregion

        #region Update Password (validation)
        private ValidatableObject<string> _currentPassword = new ValidatableObject<string>();
        public ValidatableObject<string> CurrentPassword
        {
            get => _currentPassword;
            set
            {
                _currentPassword = value;
                RaisePropertyChanged(() => CurrentPassword);
            }
        }

        /// <summary>
        /// ConfirmNewPassword's compare rule holds the object created here, so assigning another
        /// object through this setter does not change what the confirmation is compared against.
        /// </summary>
        private ValidatableObject<string> _newPassword = new ValidatableObject<string>();
        public ValidatableObject<string> NewPassword
        {
            get => _newPassword;
            set
            {
                _newPassword = value;
                RaisePropertyChanged(() => NewPassword);
            }
        }

        private ValidatableObject<string> _confirmNewPassword = new ValidatableObject<string>();
        public ValidatableObject<string> ConfirmNewPassword
        {
            get => _confirmNewPassword;
            set
            {
                _confirmNewPassword = value;
                RaisePropertyChanged(() => ConfirmNewPassword);
            }
        }
        #endregion

        #region Update Secret Question (validation)
        /// <summary>
        /// Filled by the UserInfo constructor with the display name of each SecretQuestion enum
        /// value, in enum order; positions in this list are what SelectedSecretQuestion indexes.
        /// </summary>
        private ObservableCollection<string> _secretQuestionOptions = new ObservableCollection<string>();
        public ObservableCollection<string> SecretQuestionOptions
        {
            get => _secretQuestionOptions;
            set
            {
                _secretQuestionOptions = value;
                RaisePropertyChanged(() => SecretQuestionOptions);
            }
        }

        /// <summary>
        /// Index into SecretQuestionOptions. It starts at 0, the first option, and
        /// UpdateSecretQuestionAsync turns it back into question text through the list indexer.
        /// </summary>
        private int _selectedSecretQuestion;
        public int SelectedSecretQuestion
        {
            get => _selectedSecretQuestion;
            set
            {
                _selectedSecretQuestion = value;
                RaisePropertyChanged(() => SelectedSecretQuestion);
            }
        }

        private ValidatableObject<string> _secretQuestionAnswer = new ValidatableObject<string>();
        public ValidatableObject<string> SecretQuestionAnswer
        {
            get => _secretQuestionAnswer;
            set
            {
                _secretQuestionAnswer = value;
                RaisePropertyChanged(() => SecretQuestionAnswer);
            }
        }
        private ValidatableObject<string> _currentPasswordSecretQuestion = new ValidatableObject<string>();
        public ValidatableObject<string> CurrentPasswordSecretQuestion
        {
            get => _currentPasswordSecretQuestion;
            set
            {
                _currentPasswordSecretQuestion = value;
                RaisePropertyChanged(() => CurrentPasswordSecretQuestion);
            }
        }
        #endregion

        #region Configuration

        /// <summary>
        /// Copied from the registration settings in the constructor; AddValidation adds the regex
        /// rule only when both this and PasswordComplexityPattern are non-null.
        /// </summary>
        public string PasswordComplexityValidationMessage
        {
            get => Get<string>();
            set => Set(value);
        }

        public string PasswordComplexityPattern
        {
            get => Get<string>();
            set => Set(value);
        }

        #endregion

        #endregion

        #region Commands
        #region Account Form Commands
        /// <summary>
        /// A new Command is built on every read. Its async lambda awaits the update, but the
        /// command itself does not hand the task back, so errors must be handled inside the update
        /// method.
        /// </summary>
        public ICommand UpdateEmailAddressCommand
        {
            get => new Command(async () => await UpdateEmailAddressAsync());
        }
        public ICommand DeleteUserCommand
        {
            get => new Command(async () => await DeleteUserAsync());
        }
        #endregion

        #region Password Form Commands
        public ICommand UpdatePasswordCommand
        {
            get => new Command(async () => await UpdatePasswordAsync());
        }
        #endregion

        #region Secret Question Form Commands
        public ICommand UpdateSecretQuestionCommand
        {
            get => new Command(async () => await UpdateSecretQuestionAsync());
        }
        #endregion

        #region Validate Commands
        /// <summary>
        /// The bool from each validate method is discarded; these commands exist only to run a
        /// single field's rules.
        /// </summary>
        public ICommand ValidateNewEmailAddressCommand
        {
            get => new Command(() => Validate_NewEmailAddress());
        }

        public ICommand ValidateNewEmailAddressPasswordCommand
        {
            get => new Command(() => Validate_NewEmailAddressCurrentPassword());
        }

        public ICommand ValidateCurrentPasswordCommand
        {
            get => new Command(() => Validate_CurrentPassword());
        }

        public ICommand ValidateNewPasswordCommand
        {
            get => new Command(() => Validate_NewPassword());
        }

        public ICommand ValidateConfirmNewPasswordCommand
        {
            get => new Command(() => Validate_ConfirmNewPassword());
        }

        public ICommand ValidateSecretQuestionAnswerCommand
        {
            get => new Command(() => Validate_SecretQuestionAnswer());
        }

        public ICommand ValidateSecretQuestionPasswordCommand
        {
            get => new Command(() => Validate_SecretQuestionCurrentPassword());
        }

        #endregion

        #endregion

        #region Constructors
        /// <summary>
        /// The complexity settings must be read before AddValidation runs, because AddValidation
        /// checks them. With the order reversed both would still be null and the regex rule would
        /// never be added.
        /// </summary>
        public UserProfilePageViewModel()
        {
            this._resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);

            Models.Utility.UtilitySettings settings = GlobalSettings.Instance.UtilitySettings;
            IRegistrationSettings registrationSettings = settings.RegistrationSettings;
            PasswordComplexityValidationMessage = registrationSettings.PasswordComplexityValidationMessage;
            PasswordComplexityPattern = registrationSettings.PasswordComplexityPattern;

            AddValidation();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the API client and validation rules
        /// exist before the user's values are applied.
        /// </summary>
        public UserProfilePageViewModel(UserInfo userInfo) : this()
        {
            this.EmailAddress = userInfo.EmailAddress;
            this._userInfo = userInfo;
            foreach (SecretQuestion secretQuestion in Enum.GetValues(typeof(SecretQuestion)))
            {
                this.SecretQuestionOptions.Add(secretQuestion.GetName());
            }

            try
            {
                // IndexOf returns -1 when the user's stored question text matches none of the
                // option names. The empty catch leaves the previous selection in place if this
                // line throws.
                this.SelectedSecretQuestion = this.SecretQuestionOptions.IndexOf(userInfo.SecretQuestion);
            }
            catch { } // just fails to populate.
        }
        #endregion

        #region AddValidation
        /// <summary>
        /// Rules attach to the objects held in the fields right now. The compare rule captures the
        /// current _newPassword object rather than reading the field later.
        /// </summary>
        private void AddValidation()
        {
            _newEmailAddress.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Models_AccountInformationPageForm_NewEmailAddress_Required_Error));
            _currentPasswordEmail.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Models_AccountInformationPageForm_CurrentPassword_Required_Error));
            _currentPassword.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Models_AccountInformationPageForm_CurrentPassword2_Required_Error));

            if (PasswordComplexityValidationMessage != null && PasswordComplexityPattern != null)
            {
                _newPassword.Validations.Add(new IsRegexMatch<string>(PasswordComplexityPattern, PasswordComplexityValidationMessage));
            }
            _newPassword.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Models_AccountInformationPageForm_NewPassword_Error));
            // The confirmation field checks two things: it must not be empty, and it must equal
            // the new password.
            _confirmNewPassword.Validations.AddRange(new List<IValidationRule<string>>{
                new IsNotNullOrEmptyRule<string>(Resource.Models_AccountInformationPageForm_ConfirmNewPassword_Required_Error),
                new IsEqualToOtherProperty<string>(_newPassword, Resource.Models_AccountInformationPageForm_ConfirmNewPassword_Compare_Error)
            });

            _secretQuestionAnswer.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Models_AccountInformationPageForm_SecretAnswer_Required_Error));
            _currentPasswordSecretQuestion.Validations.Add(new IsNotNullOrEmptyRule<string>(Resource.Models_AccountInformationPageForm_CurrentPassword_Required_Error));
        }
        #endregion

        #region Validate Methods
        private bool Validate_NewEmailAddress()
        {
            return _newEmailAddress.Validate();
        }

        private bool Validate_NewEmailAddressCurrentPassword()
        {
            return _currentPasswordEmail.Validate();
        }

        private bool Validate_CurrentPassword()
        {
            return _currentPassword.Validate();
        }

        private bool Validate_NewPassword()
        {
            return _newPassword.Validate();
        }

        private bool Validate_ConfirmNewPassword()
        {
            return _confirmNewPassword.Validate();
        }

        private bool Validate_SecretQuestionAnswer()
        {
            return _secretQuestionAnswer.Validate();
        }

        private bool Validate_SecretQuestionCurrentPassword()
        {
            return _currentPasswordSecretQuestion.Validate();
        }

        /// <summary>
        /// &amp;&amp; short-circuits. If the new address fails, the password field is not validated
        /// at all, so only the first failing field shows its error.
        /// </summary>
        private bool ValidateEmailAddressForm()
        {
            return this.Validate_NewEmailAddress()
                && this.Validate_NewEmailAddressCurrentPassword();
        }

        /// <summary>
        /// Same short-circuit order: a failing current password stops the new password and
        /// confirmation from being checked on this submit.
        /// </summary>
        private bool ValidatePasswordForm()
        {
            return this.Validate_CurrentPassword()
                && this.Validate_NewPassword()
                && this.Validate_ConfirmNewPassword();
        }

        private bool ValidateSecretQuestionForm()
        {
            return this.Validate_SecretQuestionAnswer()
                && this.Validate_SecretQuestionCurrentPassword();
        }
        #endregion

        #region Account Methods
        /// <summary>
        /// Runs inside WrapAsync. If the form fails validation nothing is sent and no alert
        /// appears.
        /// </summary>
        private async Task UpdateEmailAddressAsync()
        {
            await WrapAsync(async () =>
            {
                bool isValid = this.ValidateEmailAddressForm();

                if (isValid)
                {
                    // Captured before EmailAddress is overwritten, because both the notification
                    // prompt and UpdateNotificationEmail need the previous address.
                    string oldEmail = this.EmailAddress;
                    ApiResult<Models.Authorization.UsernameResponse> result = await _resourceApi.UpdateEmailAddress(this._currentPasswordEmail.Value, this._newEmailAddress.Value);
                    // Success is judged only by an empty error detail, so a null Error or a null
                    // Detail both count as success.
                    if (string.IsNullOrEmpty(result.Error?.Detail))
                    {
                        this.EmailAddress = this.NewEmailAddress.Value;
                        this.NewEmailAddress.Reset();
                        this.CurrentPasswordEmail.Reset();

                        // When the server offers to move notifications, this prompt replaces the
                        // plain success alert. Answering Yes sends the new and old addresses;
                        // answering No ends the flow with no further message.
                        if (result.Value?.OfferToUpdateNotifications ?? false)
                        {
                            if (await DisplayAlert(Resource.Account__ChangeNotificationPopUp_Communication_Preferences, string.Format(Resource.Mobile_UserProfilePageViewModel_YouHaveAtLeastOneCommunicationPreference, oldEmail), Resource.Global_Text_Yes, Resource.Global_Text_No))
                            {
                                ApiResult notificationResult = await _resourceApi.UpdateNotificationEmail(this.EmailAddress, oldEmail);
                                if (!string.IsNullOrEmpty(notificationResult.Error?.Detail))
                                {
                                    await DisplayAlert("", Resource.AccountController_UpdateNotificationOption_Failure, Resource.Global_Button_Ok);
                                }
                            }
                        }
                        else
                        {
                            await DisplayAlert("", Resource.AccountController_UpdateUsername_Success, Resource.Global_Button_Ok);

                        }
                    }
                    else
                    {
                        // Reached only when Detail is non-empty, so Error is non-null here.
                        await DisplayAlert("", result.Error.Detail, Resource.Global_Button_Ok);
                    }
                }
            });
        }

        /// <summary>
        /// Manages IsBusy and exceptions itself rather than using WrapAsync. The finally block
        /// clears the busy flag on every path, including a declined confirmation.
        /// </summary>
        private async Task DeleteUserAsync()
        {
            try
            {
                this.IsBusy = true;

                bool deleteUser = await DisplayAlert(Resource.UserProfile_DeleteUserAccount, Resource.UserProfile_DeleteUser_ConfirmMessage, Resource.Global_Text_Yes, Resource.Global_Text_No);
                if (deleteUser)
                {
                    // The confirmation dialog must return true before any request is made.
                    DeleteUserResponse deleteUserResult = await _resourceApi.DeleteUser(new DeleteUserRequest { UserIdToDelete = this._userInfo.UserId.Value });
                    if (deleteUserResult.Status != DeleteUserResponseStatus.Success)
                    {
                        // Falls back to the generic delete-error text when the server returns an
                        // empty message.
                        await DisplayAlert("", string.IsNullOrEmpty(deleteUserResult.ErrorMessage) ? Resource.UserProfile_DeleteUserError : deleteUserResult.ErrorMessage, Resource.Global_Button_OK_Uppercase);
                    }

                    else
                    {
                        await DisplayAlert("", Resource.UserProfile_DeleteUserSuccess, Resource.Global_Button_OK_Uppercase);
                        // Replaces the whole navigation root with a fresh login page, then removes
                        // the back stack so the deleted account's screens cannot be returned to.
                        Application.Current.MainPage = new CustomNavigationPage(new LoginPage(new LoginViewModel(null, true)));
                        await RemoveBackStackAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                await DisplayAlert(ex);
            }
            finally
            {
                this.IsBusy = false;
            }

        }
        #endregion

        #region Password Methods
        /// <summary>
        /// Sends the confirmation along with the new password; the server receives all three values
        /// even though ValidatePasswordForm has already compared them locally.
        /// </summary>
        private async Task UpdatePasswordAsync()
        {
            await WrapAsync(async () =>
            {
                bool isValid = this.ValidatePasswordForm();

                if (isValid)
                {
                    var result = await _resourceApi.UpdatePassword(this._currentPassword.Value, this._newPassword.Value, this._confirmNewPassword.Value);
                    if (string.IsNullOrEmpty(result.Error?.Detail))
                    {
                        this.CurrentPassword.Reset();
                        this.NewPassword.Reset();
                        this.ConfirmNewPassword.Reset();

                        await Application.Current.MainPage.DisplayAlert("", Resource.AccountController_UpdatePassword_Success, Resource.Global_Button_Ok);
                    }
                    else
                    {
                        await Application.Current.MainPage.DisplayAlert("", result.Error.Detail, Resource.Global_Button_Ok);
                    }
                }
            });
        }
        #endregion

        #region Secret Question Methods
        /// <summary>
        /// Sends the question's display text, not its index. For example, with
        /// SelectedSecretQuestion at 2 the name of the third SecretQuestion value is sent. Only the
        /// answer and password fields are reset afterward; the selected question stays as chosen.
        /// </summary>
        private async Task UpdateSecretQuestionAsync()
        {
            await WrapAsync(async () =>
            {
                bool isValid = this.ValidateSecretQuestionForm();

                if (isValid)
                {
                    var result = await _resourceApi.UpdateSecretQuestion(
                        this._currentPasswordSecretQuestion.Value,
                        this._secretQuestionOptions[this._selectedSecretQuestion],
                        this._secretQuestionAnswer.Value);
                    if (string.IsNullOrEmpty(result.Error?.Detail))
                    {
                        this.SecretQuestionAnswer.Reset();
                        this.CurrentPasswordSecretQuestion.Reset();

                        await Application.Current.MainPage.DisplayAlert("", Resource.AccountController_UpdateSecretQuestion_Success, Resource.Global_Button_Ok);
                    }
                    else
                    {
                        await Application.Current.MainPage.DisplayAlert("", result.Error.Detail, Resource.Global_Button_Ok);
                    }
                }
            });
        }
        #endregion
    }
}

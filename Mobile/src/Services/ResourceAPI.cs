/*
 * Wraps the mobile app's calls to the backend HTTP API. Each public method builds a request URL,
 * mostly under a base made of the API root plus the utility id captured at construction, and hands
 * the GET, POST or DELETE to a single RequestProvider created with the optional user token. Most
 * methods pass the provider's ApiResult through HandleValue, tagged with their own name, and
 * return the bare response; a few return the ApiResult itself so the caller sees Error and
 * Exception. Some endpoints take form-url-encoded strings built with FormUrlEncodedContent, while
 * others hand typed request objects to the provider. The widget methods build widget objects
 * through BaseWidget and turn any failure into a crash report and a null result, and
 * ProcessStartStopTransfer sends its generic model as a JSON string and rebuilds it from the
 * reply.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts.Account;
using ELLEDEX.Shared.DataModel.Contracts.Program;
using ELLEDEX.Shared.DataModel.Contracts.Property;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.Property;
using ELLEDEX.Shared.DataModel.Enumerations.Widget;
using ELLEDEX.Shared.DataModel.Models.Account;
using ELLEDEX.Shared.DataModel.Models.Application;
using ELLEDEX.Shared.DataModel.Models.Navigation;
using Microsoft.AppCenter.Crashes;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Account;
using Mobile.Models.ActionChallenge;
using Mobile.Models.Authorization;
using Mobile.Models.Billing;
using Mobile.Models.Notification;
using Mobile.Models.Outage;
using Mobile.Models.Payment;
using Mobile.Models.Programs;
using Mobile.Models.Service;
using Mobile.Models.StartStopTransfer;
using Mobile.Models.Usage;
using Mobile.Models.User;
using Mobile.Models.Utility;
using Mobile.Models.Widget;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using PropertyInfo = Mobile.Models.PropertyInfo;

namespace Mobile.Services
{
    public class ResourceAPI
    {
        /// <summary>
        /// Built once in the constructor, so every call from this instance goes through a provider
        /// holding the token given there, which may be null.
        /// </summary>
        readonly RequestProvider _provider;
        /// <summary>
        /// Set only in the constructor and never updated. An instance created before any utility is
        /// selected keeps 0 and builds scoped URLs such as "{ApiUri}/0/User", so a new instance is
        /// needed after the selected utility changes.
        /// </summary>
        int UtilityId { get; }
        /// <summary>
        /// Recomputed on each access from the fixed UtilityId. With utility id 12, every
        /// utility-scoped call starts with "{ApiUri}/12".
        /// </summary>
        string BaseUrl => $"{Constants.ApiUri}/{UtilityId}";
        /// <summary>
        /// The token is optional and goes to the provider unchanged. GlobalSettings.Instance is
        /// read right away, so it must exist before any instance is created; a missing Utility
        /// falls back to id 0.
        /// </summary>
        public ResourceAPI(UserToken userToken = null)
        {
            UtilityId = GlobalSettings.Instance.Utility?.Id ?? 0;
            _provider = new RequestProvider(userToken);
        }

        #region Application endpoints

        public async Task<ClientUpgradeCheckResponse> ClientUpgradeCheck()
        {
            // This is the common pattern in this class: the ApiResult from the provider goes to
            // HandleValue with the calling method's name, and the typed value it yields is
            // returned. The URL is built from ApiUri alone and does not use UtilityId.
            var result = (await _provider.GetAsync<ClientUpgradeCheckResponse>($"{Constants.ApiUri}/Application/ClientUpgradeCheck")).HandleValue(nameof(ClientUpgradeCheck));

            return result;
        }

        /// <summary>
        /// The version the stores hold; like ClientUpgradeCheck it is not scoped to a utility.
        /// </summary>
        public async Task<VersionInfo> GetVersionInfo()
        {
            return (await _provider.GetAsync<VersionInfo>($"{Constants.ApiUri}/Application/VersionInfo")).HandleValue(nameof(GetVersionInfo))!;
        }
        #endregion

        #region Utility endpoints

        public async Task<UtilityInfo[]> GetUtilities()
        {
            // The utility list is fetched without a utility id in the path, so it works on an
            // instance whose UtilityId is 0.
            var utilityInfos = (await _provider.GetAsync<UtilityInfo[]>($"{Constants.ApiUri}/Utility")).HandleValue(nameof(GetUtilities))!;

            // Outside production (Constants.IsProd false) the first condition is true and every
            // utility is kept. In production only entries whose DeployEnvMobile is DeployEnv.Prod
            // survive. For example, a list of three where one is marked Prod returns all three in
            // a test build and one in a production build.
            utilityInfos = utilityInfos.Where(x => !Constants.IsProd || x.DeployEnvMobile == DeployEnv.Prod).ToArray();
            return utilityInfos;
        }

        public async Task<GetUtilityResponse> GetUtility(int utilityId)
        {
            // The id comes from the argument rather than UtilityId, so any utility can be looked
            // up whatever this instance was built for.
            return (await _provider.GetAsync<GetUtilityResponse>($"{Constants.ApiUri}/Utility/{utilityId}")).HandleValue(nameof(GetUtility))!;
        }
        #endregion


        #region Property endpoints

        public async Task<Property[]> GetProperties()
        {
            // A null PropertyId is the only thing that separates this list request from
            // GetProperty, which sends the same request type to the same Property/Info URL with an
            // id set.
            var request = new PropertyInfo.GetPropertyInfoRequest
            {
                PropertyId = null,
            };

            var response = (await _provider.GetAsync<PropertyInfo.GetPropertyInfoResponse, PropertyInfo.GetPropertyInfoRequest>($"{BaseUrl}/Property/Info", request)).HandleValue(nameof(GetProperties))!;

            // A response can arrive and still carry a failure status. That case becomes a plain
            // Exception whose message is the server's error text followed by the status in
            // parentheses, as "<ErrorMessage> (<Status>)".
            if (response.Status != GetPropertyInfoResponseStatus.Success)
            {
                throw new Exception($"{response.ErrorMessage} ({response.Status})");
            }

            var properties = (Property[])response.PropertyResponseItems!;
            return properties;
        }

        public async Task<Property> GetProperty(int propertyId)
        {
            var request = new PropertyInfo.GetPropertyInfoRequest
            {
                PropertyId = propertyId
            };

            // Same endpoint and status handling as GetProperties, with the id set on the request.
            var response = (await _provider.GetAsync<PropertyInfo.GetPropertyInfoResponse, PropertyInfo.GetPropertyInfoRequest>($"{BaseUrl}/Property/Info", request)).HandleValue(nameof(GetProperty))!;

            if (response.Status != GetPropertyInfoResponseStatus.Success)
            {
                throw new Exception($"{response.ErrorMessage} ({response.Status})");
            }

            // Only the first returned item is used; any further items for the same id are ignored.
            var property = (Property)response.PropertyResponseItems!.FirstOrDefault()!;
            return property;
        }

        public async Task<ApiResult<PropertyAvailableUsage>> GetPropertyAvailableUsage(int propertyId)
        {
            // Unlike the HandleValue methods, this returns the ApiResult itself, so the caller
            // must check its error fields instead of receiving a bare value.
            var info = await _provider.GetAsync<PropertyAvailableUsage>($"{BaseUrl}"+ $"/Property/{propertyId}");
            return info;
        }

        public async Task<ApiResult<List<ELLEDEX.Shared.DataModel.Enumerations.ServiceType>>> GetPropertyServiceTypes(int propertyId)
        {
            // Also returns the raw ApiResult. The element type is written with its full namespace,
            // the shared ServiceType enumeration, in this method and in the others that take a
            // service type.
            var info = await _provider.GetAsync<List<ELLEDEX.Shared.DataModel.Enumerations.ServiceType>>($"{BaseUrl}" + $"/Property/{propertyId}/ServiceTypes");
            return info;
        }


        public async Task<PropertyInfo.GetQuestionSetResponse> GetActionQuestionSet(int propertyId, PropertyInfo.GetQuestionSetRequest request)
        {
            // The question set is read with the GET overload that carries a request object;
            // UpdateActionQuestionSet posts its request instead. Both put propertyId in the path.
            return (await _provider.GetAsync<PropertyInfo.GetQuestionSetResponse, PropertyInfo.GetQuestionSetRequest>($"{BaseUrl}/Property/{propertyId}/GetQuestionSet", request)).HandleValue(nameof(GetActionQuestionSet))!;
        }

        public async Task<PropertyInfo.UpdateQuestionSetResponse> UpdateActionQuestionSet(int propertyId, PropertyInfo.UpdateQuestionSetRequest request)
        {
            return (await _provider.PostAsync<PropertyInfo.UpdateQuestionSetResponse, PropertyInfo.UpdateQuestionSetRequest>($"{BaseUrl}/Property/{propertyId}/UpdateQuestionSet", request)).HandleValue(nameof(UpdateActionQuestionSet))!;
        }

        #endregion

        #region Usage Endpoints

        public async Task<ApiResult<PropertyUsage>> GetPropertyUsageByMeter(int propertyId, ELLEDEX.Shared.DataModel.Enumerations.ServiceType serviceType, UsageType usageType, UsageInterval interval, DateTime startDate, DateTime endDate)
        {
            // Only the date part is sent, as yyyy-MM-dd, and the time of day is dropped. The
            // string is URL-encoded before it goes into the query.
            var startDateUrlEncoded = WebUtility.UrlEncode($"{startDate:yyyy-MM-dd}");
            var endDateUrlEncoded = WebUtility.UrlEncode($"{endDate:yyyy-MM-dd}");

            // The enum arguments are interpolated, so they appear in the query by member name
            // rather than number. GetWidgetModels, by contrast, sends its service types as
            // integers.
            var uri = $"/Property/{propertyId}/Usage?" +
                      $"serviceType={serviceType}" +
                      $"&usageType={usageType}" +
                      $"&interval={interval}" +
                      $"&startdate={startDateUrlEncoded}" +
                      $"&enddate={endDateUrlEncoded}";

            // Returned as the raw ApiResult, so a failed call reaches the caller as Error or
            // Exception rather than being handled here.
            var usage = await _provider.GetAsync<PropertyUsage>(BaseUrl + uri);
            return usage;
        }

        public async Task<ApiResult<TotalPropertyUsage>> GetPropertyTotalUsage(int propertyId, ELLEDEX.Shared.DataModel.Enumerations.ServiceType serviceType, UsageType usageType, UsageInterval interval)
        {
            // Same query shape as GetPropertyUsageByMeter without the date range, and again the
            // raw ApiResult is returned.
            var uri = $"/Property/{propertyId}/TotalUsage?" +
                      $"serviceType={serviceType}" +
                      $"&usageType={usageType}" +
                      $"&interval={interval}";

            var usage = await _provider.GetAsync<TotalPropertyUsage>(BaseUrl + uri);
            return usage;
        }




        #endregion


        #region Widget endpoints

        public async Task<ApiResult<List<ExplorePageWidget>>> GetWidgetModels(int propertyId, List<ELLEDEX.Shared.DataModel.Enumerations.ServiceType> serviceTypes)
        {
            // The trailing "?" stays even when no parameters follow.
            string allowedUrl = $"/Property/{propertyId}/WidgetTypes?";
            // An empty list skips the loop, so the request is sent as ".../WidgetTypes?" with no
            // service type filter.
            if (serviceTypes.Count > 0)
            {
                string serviceTypeStrings = string.Empty;
                for (int i = 0; i < serviceTypes.Count; i++)
                {
                    // Each entry becomes an indexed pair holding the enum's integer value. Two
                    // types whose values are 1 and 3 give "serviceTypes[0]=1&serviceTypes[1]=3".
                    string serviceTypeSubStrings = $"serviceTypes[{i}]={(int)serviceTypes[i]}";

                    // An "&" is added after every pair except the last, so the query never ends
                    // with a separator.
                    if (i != serviceTypes.Count - 1)
                        serviceTypeStrings += $"{serviceTypeSubStrings}&";
                    else
                        serviceTypeStrings += $"{serviceTypeSubStrings}";
                }
                allowedUrl = $"{allowedUrl}{serviceTypeStrings}";
            }

            var availableWidgets = await _provider.GetAsync<List<ExplorePageWidget>>(BaseUrl + allowedUrl);

            // A missing value is treated as failure: the error and exception are copied into a
            // fresh result with no Value, and the caller gets the same failure under the same
            // type.
            if (availableWidgets.Value == null)
            {
                return new ApiResult<List<ExplorePageWidget>>
                {
                    Error = availableWidgets.Error,
                    Exception = availableWidgets.Exception
                };
            }

            // Null entries and widget types that BaseWidget.WidgetEnumTypes does not list are
            // dropped, so only types that BaseWidget can build reach the caller. The Select is an
            // identity projection.
            var widgetTypesToBuild = availableWidgets.Value.Where(aw => aw != null && BaseWidget.WidgetEnumTypes.Contains(aw.WidgetType))
                                              .Select(aw => aw);

            return new ApiResult<List<ExplorePageWidget>>
            {
                Value = widgetTypesToBuild.ToList()
            };
        }

        public async Task<Mobile.Models.Contracts.Widget.IWidget?> GetWidgetAsync(int propertyId, ELLEDEX.Shared.DataModel.Enumerations.ServiceType serviceType, WidgetType type, int? widgetContentId = null)
        {
            try
            {
                // Asks for one widget type, sent by enum name, for one service type, using index 0
                // of the types array.
                var widgetUrl = $"/Property/{propertyId}/Widget?serviceType={serviceType}&types[0]={type}";
                // For an int? parameter, default is null, so the content id filter is appended
                // only when a value was given.
                if (widgetContentId != default)
                {
                    widgetUrl += $"&widgetContentIds[0]={widgetContentId}";
                }

                // A failure status is turned into an exception inside the try, so it ends in the
                // catch below like a transport failure.
                var widgetResult = (await _provider.GetAsync<GetWidgetResponse>(BaseUrl + widgetUrl)).HandleValue(nameof(GetWidgetAsync))!;

                if (widgetResult.Status != GetWidgetResponseStatus.Success)
                {
                    throw new Exception(widgetResult.ErrorMessage);
                }

                // Only the first returned object is turned into a widget, built by a new
                // BaseWidget with the requested service type.
                return new BaseWidget().Create(widgetResult!.Objects!.FirstOrDefault()!, serviceType);
            }
            catch (Exception ex)
            {
                // Every exception, including the status failure thrown above, is reported to App
                // Center Crashes with the captured user information. The caller gets null rather
                // than an exception, so null means the widget could not be loaded.
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
                return null;
            }
        }

        public async Task<List<Mobile.Models.Contracts.Widget.IWidget>?> GetWidgetsAsync(int propertyId, ELLEDEX.Shared.DataModel.Enumerations.ServiceType serviceType, WidgetType type, int? widgetContentId = null)
        {
            try
            {
                string widgetUrl = $"/Property/{propertyId}/Widget?serviceType={serviceType}&types[0]={type}";
                if (widgetContentId != default)
                {
                    widgetUrl += $"&widgetContentIds[0]={widgetContentId}";
                }

                // Same request and failure handling as GetWidgetAsync, but every returned object
                // is kept.
                var widgetResult = (await _provider.GetAsync<GetWidgetResponse>(BaseUrl + widgetUrl)).HandleValue(nameof(GetWidgetsAsync))!;

                if (widgetResult.Status != GetWidgetResponseStatus.Success)
                {
                    throw new Exception(widgetResult.ErrorMessage);
                }

                var widgets = new List<Mobile.Models.Contracts.Widget.IWidget>();
                // One widget is built per returned object, in the server's order; a failure in any
                // Create call drops the whole list to null through the catch.
                foreach (var widget in widgetResult.Objects!)
                {
                    widgets.Add(new BaseWidget().Create(widget!, serviceType));
                }

                return widgets;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
                return null;
            }
        }

        #endregion

        #region User endpoints

        public async Task<UserInfo> GetUserAsync()
        {
            var userInfo = (await _provider.GetAsync<UserInfo>(BaseUrl + "/User")).HandleValue(nameof(GetUserAsync))!;
            // The fetched user is handed to SecondaryUserHelper.Initialize before it is returned,
            // so that helper is set up from this user on each call.
            SecondaryUserHelper.Initialize(userInfo);

            return userInfo;
        }

        public async Task<SecondaryUserResponse> GetSecondaryUsers()
        {
            return (await _provider.GetAsync<SecondaryUserResponse>(BaseUrl + "/User/SecondaryUsers")).HandleValue(nameof(GetSecondaryUsers))!;
        }

        public async Task<RegisteredUserResponse> GetRegisteredUsers()
        {
            return (await _provider.GetAsync<RegisteredUserResponse>(BaseUrl + "/User/RegisteredUsers")).HandleValue(nameof(GetRegisteredUsers))!;
        }

        /// <summary>
        /// One of several form-posting methods below: each builds a key-value dictionary, encodes
        /// it to a string and posts that string as the body.
        /// </summary>
        public async Task<ApiResult<UsernameResponse>> UpdateEmailAddress(string currentPassword, string newEmailAddress)
        {
            // API expects Form url encoded value

            var formData = new Dictionary<string, string>
             {
                { "CurrentPassword", currentPassword },
                { "NewEmailAddress", newEmailAddress }
            };

            // FormUrlEncodedContent joins the pairs as key=value with "&" and escapes the values.
            // A current password "a b" becomes "CurrentPassword=a+b".
            var formUrlEncodedContent = new FormUrlEncodedContent(formData);
            string urlEncodedString = await formUrlEncodedContent.ReadAsStringAsync();

            // The encoded text is posted as a plain string, and the ApiResult is returned as is
            // for the caller to inspect.
            var result = await _provider.PostAsync<UsernameResponse>(BaseUrl + "/User/Username", urlEncodedString);

            return result;
        }

        public async Task<DeleteUserResponse> DeleteUser(DeleteUserRequest request)
        {
            return (await _provider.PostAsync<DeleteUserResponse, DeleteUserRequest>(BaseUrl + "/User/DeleteUser", request)).HandleValue(nameof(DeleteUser))!;
        }

        public async Task<ApiResult> UpdateNotificationEmail(string email, string oldEmail)
        {
            // API expects Form url encoded value

            var formData = new Dictionary<string, string>
            {
                { "Email", email },
                { "OldEmail", oldEmail ?? "" }
            };

            // OldEmail was replaced by an empty string when null, so the OldEmail key is always
            // present in the body.
            var formUrlEncodedContent = new FormUrlEncodedContent(formData);
            string urlEncodedString = await formUrlEncodedContent.ReadAsStringAsync();

            // The reply is read as a UsernameResponse but returned typed as the non-generic
            // ApiResult, so callers see only the outcome.
            var result = await _provider.PostAsync<UsernameResponse>(BaseUrl + "/User/NotificationEmail", urlEncodedString);

            return result;
        }

        public async Task<ApiResult> UpdatePassword(string currentPassword, string newPassword, string confirmNewPassword)
        {
            // API expects Form url encoded value

            var formData = new Dictionary<string, string>
             {
                { "CurrentPassword", currentPassword },
                { "NewPassword", newPassword },
                { "ConfirmNewPassword", confirmNewPassword },
            };

            var formUrlEncodedContent = new FormUrlEncodedContent(formData);
            string urlEncodedString = await formUrlEncodedContent.ReadAsStringAsync();

            // The non-generic PostAsync overload is used, so no response body type is read;
            // success or failure is all the caller gets.
            var result = await _provider.PostAsync(BaseUrl + "/User/Password", urlEncodedString);

            return result;
        }

        public async Task<ApiResult> UpdateSecretQuestion(string currentPassword, string secretQuestion, string secretAnswer)
        {
            // API expects Form url encoded value

            var formData = new Dictionary<string, string>
             {
                { "CurrentPassword", currentPassword },
                { "SecretQuestion", secretQuestion },
                { "SecretAnswer", secretAnswer }
            };

            var formUrlEncodedContent = new FormUrlEncodedContent(formData);
            string urlEncodedString = await formUrlEncodedContent.ReadAsStringAsync();

            // Same form pattern as UpdatePassword. The current password travels with the new
            // question and answer.
            var result = await _provider.PostAsync(BaseUrl + "/User/SecretQuestion", urlEncodedString);

            return result;
        }

        public async Task<ApiResult<SecretQuestionResponse>> VerifyAccountEmail(string accountNumber, string email)
        {
            // API expects Form url encoded value
            var url = "/User/VerifyAccountInformation";
            // VerifyAccountEmail and VerifySecretAnswer post to sibling endpoints with the same
            // AccountNumber and Email keys; the second call adds SecretAnswer. Both return the raw
            // ApiResult of a SecretQuestionResponse.
            var formData = new Dictionary<string, string>
            {
                { "AccountNumber", accountNumber },
                { "Email", email }
            };

            var formUrlEncodedContent = new FormUrlEncodedContent(formData);
            string urlEncodedString = await formUrlEncodedContent.ReadAsStringAsync();

            var response = await _provider.PostAsync<SecretQuestionResponse>(BaseUrl + url , urlEncodedString);
            return response;
        }

        public async Task<ApiResult<SecretQuestionResponse>> VerifySecretAnswer(string accountNumber, string email, string secretAnswer)
        {
            // API expects Form url encoded value
            var url = "/User/VerifySecretQuestionAnswer";
            var formData = new Dictionary<string, string>
            {
                { "AccountNumber", accountNumber },
                { "Email", email },
                { "SecretAnswer", secretAnswer }
            };

            var formUrlEncodedContent = new FormUrlEncodedContent(formData);
            string urlEncodedString = await formUrlEncodedContent.ReadAsStringAsync();

            var response = await _provider.PostAsync<SecretQuestionResponse>(BaseUrl + url, urlEncodedString);

            return response;
        }

        /// <summary>
        /// Creates an account before sign-in; Success false carries the server's reason.
        /// </summary>
        public async Task<RegistrationResponse> Register(RegistrationRequest request)
        {
            return (await _provider.PostAsync<RegistrationResponse, RegistrationRequest>(BaseUrl + "/User/Register", request)).HandleValue(nameof(Register))!;
        }

        #endregion

        #region Notification endpoints

        public async Task<CommunicationSetting[]> GetCommunicationSettings()
        {
            // The URL ends with a trailing slash after Communication.
            var communicationSettings = (await _provider.GetAsync<CommunicationSetting[]>(BaseUrl + $"/Communication/")).HandleValue(nameof(GetCommunicationSettings))!;
            return communicationSettings;
        }

        public async Task<List<CommunicationSetting>> GetAlertTypes(int? selectedPropertyId)
        {
            // A null selectedPropertyId interpolates as nothing, so the query is sent as
            // "selectedPropertyId=" with an empty value.
            var url = $"/Communication/GetAlertTypes?selectedPropertyId={selectedPropertyId}";
            var alertTypes = (await _provider.GetAsync<List<CommunicationSetting>>(BaseUrl + url)).HandleValue(nameof(GetAlertTypes))!;
            return alertTypes;
        }

        public async Task<AlertHistoryResponse> GetAlertHistory(AlertHistoryRequest request)
        {
            var url = $"/Communication/GetAlertHistory";
            // Sent with the GET overload that takes a request object rather than building the
            // query here.
            var response = (await _provider.GetAsync<AlertHistoryResponse, AlertHistoryRequest>(BaseUrl + url, request)).HandleValue(nameof(GetAlertHistory))!;
            return response;
        }

        public async Task<WeatherResponse> GetWeather(long accountServiceLocationId, DateTime StartDate, DateTime EndDate)
        {
            var url = $"/Weather";
            // Both dates use the US short date pattern whatever the device culture is. Unlike
            // GetInternalDocument, they go into the query without URL encoding, so their slashes
            // appear as they are.
            var weatherResponse = (await _provider.GetAsync<WeatherResponse>(BaseUrl + url + $"?accountServiceLocationId={accountServiceLocationId}&startdate={StartDate.ToString("d", CultureInfo.CreateSpecificCulture("en-US"))}&enddate={EndDate.ToString("d", CultureInfo.CreateSpecificCulture("en-US"))}")).HandleValue(nameof(GetWeather))!;
            return weatherResponse;
        }

        public async Task<List<CommunicationSettingRecipient>> GetExistingRecipients()
        {
            var url = $"/Communication/GetExistingRecipients";
            var existingRecipients = (await _provider.GetAsync<List<CommunicationSettingRecipient>>(BaseUrl + url)).HandleValue(nameof(GetExistingRecipients))!;
            return existingRecipients;
        }

        public async Task<ApiResult<Meter[]>> GetMetersForProperty(int meterGroupId)
        {
            // The meterGroupId argument fills the path segment that other methods use for a
            // property id.
            var meters = await _provider.GetAsync<Meter[]>($"{BaseUrl}" + $"/Property/{meterGroupId}/Meter");
            return meters;
        }

        public async Task<CommunicationSaveResponse> CommunicationSave(CommunicationSaveRequest request)
        {
            // This and the other three Communication writes post typed requests and unwrap through
            // HandleValue without checking any status field, so callers must inspect the returned
            // response.
            var communicationSaveResponse = (await _provider.PostAsync<CommunicationSaveResponse, CommunicationSaveRequest>(BaseUrl + "/Communication/Save", request)).HandleValue(nameof(CommunicationSave))!;
            return communicationSaveResponse;
        }

        public async Task<CommunicationDeleteResponse> CommunicationDelete(CommunicationDeleteRequest request)
        {
            var communicationDeleteResponse = (await _provider.PostAsync<CommunicationDeleteResponse, CommunicationDeleteRequest>(BaseUrl + "/Communication/Delete", request)).HandleValue(nameof(CommunicationDelete))!;
            return communicationDeleteResponse;
        }

        public async Task<CommunicationDeleteRecipientResponse> CommunicationDeleteRecipient(CommunicationDeleteRecipientRequest request)
        {
            var commnunicationDeleteRecipientResponse = (await _provider.PostAsync<CommunicationDeleteRecipientResponse, CommunicationDeleteRecipientRequest>(BaseUrl + "/Communication/DeleteRecipient", request)).HandleValue(nameof(CommunicationDeleteRecipient))!;
            return commnunicationDeleteRecipientResponse;
        }

        public async Task<CommunicationResendPendingRecipientResponse> CommunicationResendPendingRecipient(CommunicationResendPendingRecipientRequest request)
        {
            var commnunicationResendPendingRecipientResponse = (await _provider.PostAsync<CommunicationResendPendingRecipientResponse, CommunicationResendPendingRecipientRequest>(BaseUrl + "/Communication/ResendPendingRecipient", request)).HandleValue(nameof(CommunicationResendPendingRecipient))!;
            return commnunicationResendPendingRecipientResponse;
        }

        #endregion

        #region Account and Billing Endpoints

        public async Task<AccountInfo?> GetAccountBilling(string accountNumber)
        {
            // A null account number becomes a null array rather than an array holding null, so the
            // request carries no account filter.
            var accountNumbers = accountNumber == null ? null : new string[] { accountNumber };

            // The array overload fetches the accounts, and the first AccountInfo is returned, or
            // null when the list is empty.
            return (AccountInfo?) (await GetAccountBilling(accountNumbers)).AccountInfos!.ToList().FirstOrDefault();
        }

        public async Task<AccountResponse> GetAccountBilling(string[]? accountNumbers = null)
        {
            var request = new GetAccountRequest
            {
                AccountNumbers = accountNumbers
            };

            // The optional array goes out inside a GetAccountRequest through the GET overload that
            // takes a request object.
            return (await _provider.GetAsync<AccountResponse, GetAccountRequest>(BaseUrl + "/Account", request)).HandleValue(nameof(GetAccountBilling))!;
        }

        public async Task<string[]> GetAccountNumbers()
        {
            // Goes through GetProperties, so a non-success status from Property/Info surfaces here
            // as the same exception.
            var properties = await GetProperties();

            // Repeated account numbers are removed: properties on accounts A, A and B yield two
            // entries, A and B.
            var accountNumbers = properties.Select(x => x.AccountNumber).Distinct().ToArray();
            return accountNumbers;
        }

        public async Task<UserActivityLogResponse> GetUserActivityLog(int Page, int PageSize)
        {
            // Page and PageSize are passed through unchecked, so any range rules are left to the
            // server.
            return (await _provider.GetAsync<UserActivityLogResponse>(BaseUrl + $"/User/ActivityLog?page={Page}&pageSize={PageSize}")).HandleValue(nameof(GetUserActivityLog))!;
        }

        public async Task<AccountLinkResponse> GetAccountLinks()
        {
            var response = (await _provider.GetAsync<AccountLinkResponse>(BaseUrl + $"/Account/LinkedAccounts")).HandleValue(nameof(GetAccountLinks))!;
            return response;
        }

        public async Task<AccountLinkResponse> AddAccountLink(AccountLinkRequest request)
        {
            // Linking, unlinking and listing all return the same AccountLinkResponse type; only
            // the path and HTTP method differ.
            return (await _provider.PostAsync<AccountLinkResponse, AccountLinkRequest>(BaseUrl + $"/Account/Link", request)).HandleValue(nameof(AddAccountLink))!;
        }

        public async Task<AccountLinkResponse> RemoveAccountLink(AccountLinkRequest request)
        {
            return (await _provider.PostAsync<AccountLinkResponse, AccountLinkRequest>(BaseUrl + $"/Account/Unlink", request)).HandleValue(nameof(RemoveAccountLink))!;
        }

        public async Task<IAccountBillDeliveryResponse> UpdateBillDelivery(IAccountBillDeliveryRequest request)
        {
            // The request is typed by interface and the reply is read into the concrete
            // AccountBillDeliveryResponse, then returned through the interface. The three auto-pay
            // methods below follow the same shape with AccountAutoPayResponse.
            var response = (await _provider.PostAsync<AccountBillDeliveryResponse, IAccountBillDeliveryRequest>(BaseUrl + $"/Account/BillDelivery", request)).HandleValue(nameof(UpdateBillDelivery))!;
            return response;
        }

        public async Task<IAccountAutoPayResponse> EnrollAutoPay(IAccountEnrollAutoPayRequest request)
        {
            var response = (await _provider.PostAsync<AccountAutoPayResponse, IAccountEnrollAutoPayRequest>(BaseUrl + $"/Account/EnrollAutoPay", request)).HandleValue(nameof(EnrollAutoPay))!;
            return response;
        }

        public async Task<IAccountAutoPayResponse> UpdateAutoPay(IAccountUpdateAutoPayRequest request)
        {
            var response = (await _provider.PostAsync<AccountAutoPayResponse, IAccountUpdateAutoPayRequest>(BaseUrl + $"/Account/UpdateAutoPay", request)).HandleValue(nameof(UpdateAutoPay))!;
            return response;
        }

        public async Task<IAccountAutoPayResponse> RemoveAutoPay(IAccountRemoveAutoPayRequest request)
        {
            var response = (await _provider.PostAsync<AccountAutoPayResponse, IAccountRemoveAutoPayRequest>(BaseUrl + $"/Account/RemoveAutoPay", request)).HandleValue(nameof(RemoveAutoPay))!;
            return response;
        }

        public async Task<List<TransactionInfo>> GetAccountTransactions(
            string accountNumber,
            LedgerEntryType ledgerEntryType = LedgerEntryType.None,
            DateTime? startDate = null,
            DateTime? endDate = null
        )
        {
            // The account number is inserted as given; every later filter is appended with "&".
            var uri = $"/Transaction?accountNumber={accountNumber}";
            // LedgerEntryType.None means no filter, so the parameter is left out altogether rather
            // than sent as None.
            if (ledgerEntryType != LedgerEntryType.None)
                uri += $"&ledgerEntryType={ledgerEntryType}";
            // Each bound is optional and, when present, is sent as a yyyy-MM-dd date, URL-encoded,
            // with any time of day dropped.
            if (startDate != null)
                uri += $"&startdate={WebUtility.UrlEncode($"{startDate:yyyy-MM-dd}")}";
            if (endDate != null)
                uri += $"&enddate={WebUtility.UrlEncode($"{endDate:yyyy-MM-dd}")}";
            var trans = (await _provider.GetAsync<List<TransactionInfo>>(BaseUrl + uri)).HandleValue(nameof(GetAccountTransactions))!;
            return trans;
        }

        public async Task<PaymentDetailsResponse> GetPaymentDetails(long ledgerEntryId)
        {
            var uri = $"/Transaction/GetPaymentDetails?ledgerentryid={ledgerEntryId}";
            var response = (await _provider.GetAsync<PaymentDetailsResponse>(BaseUrl + uri)).HandleValue(nameof(GetPaymentDetails))!;
            return response;
        }

        #endregion

        #region Account Endpoints
        public async Task<AccountServiceLocationSearchResponse> GetAccountServiceLocationSearch(AccountServiceLocationSearchRequest request)
        {
            // The search criteria travel in the request object through the GET overload rather
            // than being built into the URL.
            return (await _provider.GetAsync<AccountServiceLocationSearchResponse, AccountServiceLocationSearchRequest>(BaseUrl + "/Account/Search", request)).HandleValue(nameof(GetAccountServiceLocationSearch))!;
        }

        #endregion

        #region Payment Endpoints

        public async Task<PaymentInfo> GetPayment(string accountNumber)
        {
            // Same conversion as GetAccountBilling: a null account becomes a null array and
            // therefore no account filter.
            var accountNumbers = accountNumber == null ? null : new string[] { accountNumber};

            return await GetPayment(accountNumbers);
        }
        public async Task<PaymentInfo> GetPayment(string[]? accountNumbers = null)
        {
            var request = new GetPaymentRequest
            {
                AccountNumbers = accountNumbers
            };

            return (await _provider.GetAsync<PaymentInfo, GetPaymentRequest>(BaseUrl + "/Payment", request)).HandleValue(nameof(GetPayment))!;
        }

        public async Task<ServiceChargeResponse> GetServiceCharges(ServiceChargeRequest request)
        {
            // Fetching service charges is sent as a POST with the request object as the body.
            return (await _provider.PostAsync<ServiceChargeResponse, ServiceChargeRequest>(BaseUrl + "/Payment/ServiceCharge", request)).HandleValue(nameof(GetServiceCharges))!;
        }

        public async Task<GetExternalPayInfoResponse> GetExternalPayInfo(GetExternalPayInfoRequest request)
        {
            return (await _provider.GetAsync<GetExternalPayInfoResponse, GetExternalPayInfoRequest>(BaseUrl + "/Payment/ExternalPayInfo", request)).HandleValue(nameof(GetExternalPayInfo))!;
        }

        public async Task<PaymentResponse> SubmitPayment(PaymentRequest paymentRequest)
        {
            return (await _provider.PostAsync<PaymentResponse, PaymentRequest>(BaseUrl + "/Payment", paymentRequest)).HandleValue(nameof(SubmitPayment))!;
        }

        #endregion

        #region Wallet Endpoints

        public async Task<AddWalletItemResponse> AddWalletItem(AddWalletItemRequest request)
        {
            return (await _provider.PostAsync<AddWalletItemResponse, AddWalletItemRequest>(BaseUrl + "/Wallet/Add", request)).HandleValue(nameof(AddWalletItem))!;
        }

        public async Task<EditWalletItemResponse> EditWalletItem(EditWalletItemRequest request)
        {
            return (await _provider.PostAsync<EditWalletItemResponse, EditWalletItemRequest>(BaseUrl + "/Wallet/Edit", request)).HandleValue(nameof(EditWalletItem))!;
        }

        public async Task<DeleteWalletItemResponse> DeleteWalletItem(string externalIdentifier)
        {
            // The external identifier is appended as a path segment without encoding, and the two
            // further provider arguments are passed as null.
            var response = (await _provider.DeleteAsync<DeleteWalletItemResponse>(BaseUrl + "/Wallet/Delete/" + externalIdentifier, null, null)).HandleValue(nameof(DeleteWalletItem))!;
            return response;
        }

        #endregion

        #region Document Endpoints
        /// <summary>
        /// The account number goes into the query as given, and the reply is read as a Stream for
        /// the document content.
        /// </summary>
        public async Task<Stream> GetInternalDocument(string accountNumber, DateTime billDate)
        {
            // billDate uses the en-US short date pattern (M/d/yyyy) whatever the device culture
            // is, and is URL encoded.
            return (await _provider.GetAsync<Stream>(BaseUrl + $"/Document/Internal?accountNumber={accountNumber}&billDate={WebUtility.UrlEncode(billDate.ToString("d", CultureInfo.CreateSpecificCulture("en-US")))}")).HandleValue(nameof(GetInternalDocument))!;
        }

        public async Task<Stream> GetExternalDocument(
            string? billIdentifier = null,
            string? encryptedBillIdentifier = null,
            string? encryptedAccountNumber = null,
            DateTime? billDate = null,
            string? pin = null,
            DateTime? billDueDate = null,
            string? zipCode = null,
            string? encryptedLedgerEntryType = null
            )
        {
            
            // API expects Form url encoded value
            var uri = $"/Document/External?";
            // Keys come from nameof, so they always match the parameter names exactly, such as
            // "billIdentifier". All eight keys are sent on every call; the two dates use the US
            // short pattern or an empty string when absent.
            var formData = new Dictionary<string,string>
             {
                { nameof(billIdentifier), billIdentifier },
                { nameof(encryptedBillIdentifier), encryptedBillIdentifier },
                { nameof(encryptedAccountNumber), encryptedAccountNumber },
                { nameof(billDate), billDate?.ToString("d", CultureInfo.CreateSpecificCulture("en-US")) ?? "" },
                { nameof(pin), pin },
                { nameof(billDueDate), billDueDate?.ToString("d", CultureInfo.CreateSpecificCulture("en-US")) ?? "" },
                { nameof(zipCode), zipCode },
                { nameof(encryptedLedgerEntryType), encryptedLedgerEntryType }
            };

            var formUrlEncodedContent = new FormUrlEncodedContent(formData);
            string urlEncodedString = await formUrlEncodedContent.ReadAsStringAsync();
            // The encoded form string is appended after "?", so the whole set travels as the query
            // of a GET rather than as a body.
            return (await _provider.GetAsync<Stream>(BaseUrl + uri + urlEncodedString)).HandleValue(nameof(GetExternalDocument))!;
        }

        #endregion

        #region Outage Endpoints

        public async Task<ReportOutageResponse> GetReportOutage(ReportOutageRequest request)
        {
            // A null request leaves externalArgsParamString null, and concatenating it adds
            // nothing, so the plain Outage/Internal URL is requested.
            var externalArgsParamString = request == null ? null : "?" + await request.ToFormUrlEncodedContent();
            return (await _provider.GetAsync<ReportOutageResponse>(BaseUrl + "/Outage/Internal" + externalArgsParamString)).HandleValue(nameof(GetReportOutage))!;
        }
        public async Task<PostReportOutageResponse> PostReportOutage(PostReportOutageRequest request)
        {
            // The same Outage/Internal path serves both reading, with GET, and reporting, with
            // POST.
            return (await _provider.PostAsync<PostReportOutageResponse, PostReportOutageRequest>(BaseUrl + "/Outage/Internal", request)).HandleValue(nameof(PostReportOutage))!;
        }
        #endregion


        #region User Endpoints

        public async Task<RegisterDeviceResponse> RegisterDeviceAsync(RegisterDeviceRequest request)
        {
            // Registration fails before any network call when there is no device identifier,
            // including when DeviceInfo itself is null.
            if (request.DeviceInfo?.DeviceIdentifier == null)
            {
                Exception exception = new(Resource.Mobile_OneSignalHelper_ServiceNotAvailable_Message);
                // The localized title goes in the exception's Data under "Title", alongside the
                // localized message, for whoever catches it.
                exception.Data["Title"] = Resource.Mobile_OneSignalHelper_ServiceNotAvailable_Title;
                throw exception;
            }

            return (await _provider.PostAsync<RegisterDeviceResponse, RegisterDeviceRequest>(BaseUrl + "/User/RegisterDevice", request)).HandleValue(nameof(RegisterDeviceAsync))!;
        }

        public async Task<RecordActivityResponse> RecordActivityAsync(RecordActivityRequest request)
        {
            return (await _provider.PostAsync<RecordActivityResponse, RecordActivityRequest>(BaseUrl + "/User/RecordActivity", request)).HandleValue(nameof(RecordActivityAsync))!;
        }

        #endregion

        #region Programs Endpoints

        public async Task<IEligibleProgramsResponse> GetEligiblePrograms(EligibleProgramsRequest request)
        {
            // request?.AccountNumber gives null for a null request, and the URL then ends in
            // "EligiblePrograms/" with no account. The two methods below use the same pattern.
            return (await _provider.GetAsync<EligibleProgramsResponse>(BaseUrl + "/Program/EligiblePrograms/" + request?.AccountNumber)).HandleValue(nameof(GetEligiblePrograms))!;
        }

        public async Task<IEnrolledProgramsResponse> GetEnrolledPrograms(EnrolledProgramsRequest request)
        {
            return (await _provider.GetAsync<EnrolledProgramsResponse>(BaseUrl + "/Program/EnrolledPrograms/" + request?.AccountNumber)).HandleValue(nameof(GetEnrolledPrograms))!;
        }

        public async Task<IEnrolledProgramEventsResponse> GetEnrolledProgramEvents(EnrolledProgramEventsRequest request)
        {
            // Events are keyed by the account program id, not by account number.
            return (await _provider.GetAsync<EnrolledProgramEventsResponse>(BaseUrl + "/Program/EnrolledProgramEvents/" + request?.AccountProgramId)).HandleValue(nameof(GetEnrolledProgramEvents))!;
        }

        public async Task<ProgramEnrollResponse> ProgramEnroll(ProgramEnrollRequest request)
        {
            return (await _provider.PostAsync<ProgramEnrollResponse, ProgramEnrollRequest>(BaseUrl + "/Program/Enroll", request)).HandleValue(nameof(ProgramEnroll))!;
        }

        /// <summary>
        /// This sits with the program calls but posts to the User controller.
        /// </summary>
        public async Task<UpdateSystemMessagingResponse> UpdateSystemMessaging(UpdateSystemMessagingRequest request)
        {
            return (await _provider.PostAsync<UpdateSystemMessagingResponse, UpdateSystemMessagingRequest>(BaseUrl + "/User/UpdateSystemMessaging", request)).HandleValue(nameof(UpdateSystemMessaging))!;
        }

        public async Task<ProgramUnenrollResponse> ProgramUnenroll(ProgramUnenrollRequest request)
        {
            return (await _provider.PostAsync<ProgramUnenrollResponse, ProgramUnenrollRequest>(BaseUrl + "/Program/Unenroll", request)).HandleValue(nameof(ProgramUnenroll))!;
        }


        #endregion

        #region Action Challenge Endpoints
        public async Task<ActionChallengeResponse> GetActionChallenges(int? id = null)
        {
            var requestUri = $"{BaseUrl}/ActionChallenge";
            // Without an id the base ActionChallenge URL is requested; with one, the id is added
            // as another path segment.
            if (id != null) requestUri += $"/{id}";
            return (await _provider.GetAsync<ActionChallengeResponse>(requestUri)).HandleValue(nameof(GetActionChallenges))!;
        }

        public async Task<ActionResponse> GetActions(int id)
        {
            var requestUri = $"{BaseUrl}/ActionChallenge/{id}/Actions";
            return (await _provider.GetAsync<ActionResponse>(requestUri)).HandleValue(nameof(GetActions))!;
        }

        public async Task<MeterGroupActionChallengeCauseResponse> GetMeterGroupActionChallengeCauses(int? actionChallengeCauseId = null, int? meterGroupId = null)
        {
            // The path has four shapes, depending on which ids are given. Cause 5 and group 9 give
            // ".../ActionChallengeCause/5/MeterGroupActionChallengeCauses/9"; with both null it is
            // ".../ActionChallengeCause/MeterGroupActionChallengeCauses".
            var requestUri = $"{BaseUrl}/ActionChallenge/ActionChallengeCause";

            if (actionChallengeCauseId != null) requestUri += $"/{actionChallengeCauseId}";

            requestUri += "/MeterGroupActionChallengeCauses";

            if (meterGroupId != null) requestUri += $"/{meterGroupId}";

            return (await _provider.GetAsync<MeterGroupActionChallengeCauseResponse>(requestUri)).HandleValue(nameof(GetMeterGroupActionChallengeCauses))!;
        }

        public async Task<MeterGroupActionCompleteResponse> GetMeterGroupActionCompletes(int meterGroupId)
        {
            var requestUri = $"{BaseUrl}/ActionChallenge/MeterGroup/{meterGroupId}/MeterGroupActionCompletes";
            return (await _provider.GetAsync<MeterGroupActionCompleteResponse>(requestUri)).HandleValue(nameof(GetMeterGroupActionCompletes))!;
        }

        public async Task<AddMeterGroupActionCompleteResponse> AddMeterGroupActionComplete(AddMeterGroupActionCompleteRequest request)
        {
            var requestUri = $"{BaseUrl}/ActionChallenge/AddActionComplete";
            // The request object carries the details of the completion, since only the route is
            // fixed here; AddMeterGroupActionFavorite below has the same form.
            return (await _provider.PostAsync<AddMeterGroupActionCompleteResponse, AddMeterGroupActionCompleteRequest>(requestUri, request)).HandleValue(nameof(AddMeterGroupActionComplete))!;
        }

        public async Task<AddMeterGroupActionFavoriteResponse> AddMeterGroupActionFavorite(AddMeterGroupActionFavoriteRequest request)
        {
            var requestUri = $"{BaseUrl}/ActionChallenge/AddActionFavorite";
            return (await _provider.PostAsync<AddMeterGroupActionFavoriteResponse, AddMeterGroupActionFavoriteRequest>(requestUri, request)).HandleValue(nameof(AddMeterGroupActionFavorite))!;
        }

        public async Task<MeterGroupActionFavoriteResponse> GetMeterGroupActionFavorites(int meterGroupId)
        {
            var requestUri = $"{BaseUrl}/ActionChallenge/MeterGroup/{meterGroupId}/MeterGroupActionFavorites";
            return (await _provider.GetAsync<MeterGroupActionFavoriteResponse>(requestUri)).HandleValue(nameof(GetMeterGroupActionFavorites))!;
        }

        public async Task<ActionChallengeResponse> GetProgressPageActionChallengeData(int? meterGroupId)
        {
            return (await _provider.GetAsync<ActionChallengeResponse>($"{BaseUrl}/ActionChallenge/MeterGroup/{meterGroupId}/ProgressPageData")).HandleValue(nameof(GetProgressPageActionChallengeData))!;
        }
        #endregion

        public async Task<CancelScheduledPaymentResponse> CancelScheduledPayment(CancelScheduledPaymentRequest request)
        {
            // Cancelling a scheduled payment is a POST under the Payment controller.
            var requestUri = $"{BaseUrl}/Payment/CancelScheduledPayment";
            return (await _provider.PostAsync<CancelScheduledPaymentResponse, CancelScheduledPaymentRequest>(requestUri, request)).HandleValue(nameof(CancelScheduledPayment))!;
        }


        /// <summary>
        /// T is the type of the process model; it is sent and received only as JSON text, never as
        /// a typed object in the HTTP body.
        /// </summary>
        public async Task<ProcessStartStopTransferResponse<T>> ProcessStartStopTransfer<T>(ProcessStartStopTransferRequest<T> request)
        {
            // NOTE: We need to serialize the ProcessModel by itself and assign ProcessModel_Serialized prior to
            // serializing the request or else precision will be lost. If we sent ProcessModel, then it will
            // handle parsing the request as a string value and for ProcessModels that have doubles, then they
            // will lose precision when they enter the API, unless we add attributes (e.g. [JsonConverter(typeof(StringToDoubleConverter))]
            // to every single double prop of the ProcessModel object, which declaring it as a string
            // is much easier. This is a build-in feature known by Newtonsoft JSON serialization as preserving
            // the precision of the value as it is serialized by you must be consistent to remember that all values
            // must be strings of course, because the precision of doubles is super sensitive to start with.
            // For more information on how this works, see https://github.com/JamesNK/Newtonsoft.Json/issues/229
            request.ProcessModel_Serialized = request.ProcessModel != null ? JsonConvert.SerializeObject(request.ProcessModel) : null!;
            // The caller's request object is changed: after this call its ProcessModel is default
            // and ProcessModel_Serialized holds the JSON, so a request reused later must have its
            // model set again.
            request.ProcessModel = default!;

            // The endpoint depends on whether GlobalSettings holds a user token, not on the token
            // given to this instance's provider. With a token the internal route is used; without
            // one, the external start-service route.
            var endpointName = GlobalSettings.Instance.UserToken != null ? "InternalStartStopTransfer" : "ExternalStartService";
            var response = (await _provider.PostAsync<ProcessStartStopTransferResponse<T>, ProcessStartStopTransferRequest<T>>($"{BaseUrl}/Service/{endpointName}", request)).HandleValue(nameof(ProcessStartStopTransfer))!;

            // The typed model is rebuilt from the returned string only when the server sent one;
            // otherwise ProcessModel keeps whatever the response deserialized to.
            if (response.ProcessModel_Serialized != null)
            {
                response.ProcessModel = JsonConvert.DeserializeObject<T>(response.ProcessModel_Serialized)!;
            }
            return response;
        }

        public async Task<GetPaymentArrangementsAccountsAvailableResponse> GetPaymentArrangementsAccountsAvailable(GetPaymentArrangementsAccountsAvailableRequest request)
        {
            // The three payment arrangement reads use the GET overload with request objects;
            // CreatePaymentArrangement is the one that posts.
            return (await _provider.GetAsync<GetPaymentArrangementsAccountsAvailableResponse, GetPaymentArrangementsAccountsAvailableRequest>(BaseUrl + "/Account/PaymentArrangementsAccountsAvailable", request)).HandleValue(nameof(GetPaymentArrangementsAccountsAvailable))!;
        }

        public async Task<GetPaymentArrangementsEligibilityResponse> GetPaymentArrangementsEligibility(GetPaymentArrangementsEligibilityRequest request)
        {
            return (await _provider.GetAsync<GetPaymentArrangementsEligibilityResponse, GetPaymentArrangementsEligibilityRequest>(BaseUrl + "/Account/PaymentArrangementsEligibility", request)).HandleValue(nameof(GetPaymentArrangementsEligibility))!;
        }

        public async Task<GetPaymentArrangementsSummaryResponse> GetPaymentArrangementsSummary(GetPaymentArrangementsSummaryRequest request)
        {
            return (await _provider.GetAsync<GetPaymentArrangementsSummaryResponse, GetPaymentArrangementsSummaryRequest>(BaseUrl + "/Account/PaymentArrangementsSummary", request)).HandleValue(nameof(GetPaymentArrangementsSummary))!;
        }

        public async Task<CreatePaymentArrangementResponse> CreatePaymentArrangement(CreatePaymentArrangementRequest request)
        {
            return (await _provider.PostAsync<CreatePaymentArrangementResponse, CreatePaymentArrangementRequest>(BaseUrl + "/Account/CreatePaymentArrangement", request)).HandleValue(nameof(CreatePaymentArrangement))!;
        }

        public async Task<GetUserPreferencesResponse> GetUserPreferences(GetUserPreferencesRequest request)
        {
            // Preferences are read with a GET carrying the request object and written back through
            // the POST in SubmitUserPreferences.
            return (await _provider.GetAsync<GetUserPreferencesResponse, GetUserPreferencesRequest>(BaseUrl + "/User/UserPreferences", request)).HandleValue(nameof(GetUserPreferences))!;
        }

        public async Task<SubmitUserPreferencesResponse> SubmitUserPreferences(SubmitUserPreferencesRequest request)
        {
            return (await _provider.PostAsync<SubmitUserPreferencesResponse, SubmitUserPreferencesRequest>(BaseUrl + "/User/SubmitUserPreferences", request)).HandleValue(nameof(SubmitUserPreferences))!;
        }

        public async Task<GetNavLinksResponse> GetNavLinks(GetNavLinksRequest request)
        {
            // Navigation links are read with the GET overload that carries a request object, and
            // the response is unwrapped through HandleValue.
            return (await _provider.GetAsync<GetNavLinksResponse, GetNavLinksRequest>(BaseUrl + "/User/NavLinks", request)).HandleValue(nameof(GetNavLinks))!;
        }
    }
}

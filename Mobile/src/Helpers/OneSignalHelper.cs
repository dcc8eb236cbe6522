using System;
using System.Threading.Tasks;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Enumerations.User;
using Mobile.Interfaces;
using Mobile.Models.User;
using Mobile.Services;
using OneSignalSDK.Xamarin;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.Helpers
{
    /// <summary>
    /// The push service (OneSignal): starts it once, with opened notifications handed to
    /// DeepLinkHelper, describes this device as the push service knows it, and registers the device
    /// for the signed-in user.
    /// </summary>
    public static class OneSignalHelper
    {
        /// <summary>
        /// Starts the push service once, so that a notification opened before sign-in is kept for
        /// the main screen.
        /// </summary>
        public static void Initialize()
        {
            if (OneSignal.Default.AppId != null)
                return;

            OneSignal.Default.Initialize(Constants.OneSignalAppId);
            OneSignal.Default.NotificationOpened += DeepLinkHelper.ProcessPushNotificationOpened;
        }

        /// <summary>
        /// True once the push service has given this device an identifier.
        /// </summary>
        public static Task<bool> ServiceIsAvailable()
        {
            Initialize();
            return Task.FromResult(OneSignal.Default.PushSubscriptionState.userId != null);
        }

        public static Task<DevicePushInfo> GetLocalDeviceInfo()
        {
            Initialize();

            return Task.FromResult(new DevicePushInfo
            {
                DeviceIdentifier = OneSignal.Default.PushSubscriptionState.userId,
                DeviceIntegrationType = IntegrationType.OneSignal,
                Nickname = GlobalSettings.Instance.DeviceNickname,
                Platform = DeviceInfo.Platform.ToString(),
            });
        }

        /// <summary>
        /// Starts the push service, and when the utility uses push, asks the user to allow
        /// notifications (through the platform head's IPushPermissions) and registers this device
        /// for the signed-in user. A failure is shown and does not stop the sign-in.
        /// </summary>
        public static async Task RegisterDevice()
        {
            Initialize();

            if (GlobalSettings.Instance.UtilitySettings?.PushSettings?.PushNotificationConfigurationEnabled != true)
                return;

            DependencyService.Get<IPushPermissions>()?.PromptForPushPermission();

            try
            {
                var response = await new ResourceAPI(GlobalSettings.Instance.UserToken).RegisterDeviceAsync(new RegisterDeviceRequest(await GetLocalDeviceInfo()));

                if (response.Status != RegisterDeviceResponseStatus.Success)
                    throw new Exception(response.ErrorMessage ?? Resource.Mobile_RegisterDevice_Failed_NoDetailsAvailable);
            }
            catch (Exception ex)
            {
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(
                    ex.Data["Title"] as string ?? Resource.Mobile_RegisterDevice_PushNotificationSignIn,
                    $"{ex.Message} {Resource.Mobile_RegisterDevice_PushMayNotWorkAsExpected}",
                    Resource.Global_Button_OK_Uppercase);
            }
        }
    }
}

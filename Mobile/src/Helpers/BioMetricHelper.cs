/*
 * Wraps the fingerprint plugin for sign-in. It checks whether biometrics are available, maps the
 * device's authentication type to a platform-specific label and icon glyph, and runs
 * authentication prompts. The full label, the retry label and the first-login prompt all reuse
 * GetAuthenticationTypeLabelAsync. The start-up check clears the stored biometric choice in
 * GlobalSettings.
 */
using ELLEDEX.Globalization.Resources;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Mobile.Helpers
{
    public class BioMetricHelper
    {
        /// <summary>
        /// Run at start: a kept biometric sign-in choice is dropped when the device no longer
        /// offers biometrics, so sign-in falls back to the password.
        /// </summary>
        public static void RegisterPlatformSpecifics()
        {
            // Waits synchronously on the availability check, so the setting is already cleared
            // when this method returns.
            if (!BioMetricsAvailable().Result)
            {
                GlobalSettings.Instance.ClearUseBioMetrics();
            }
        }

		public static async Task<string> GetAuthenticationTypeLabelAsync()
		{
			// The generic label stays when the type is neither Face nor Fingerprint.
			var BioType = Resource.Mobile_Biometrics;
			var authenticationType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
			if (authenticationType == AuthenticationType.Face)
			{
				// The label is picked by platform, iOS or any other.
				BioType = Device.RuntimePlatform == "iOS" ? Resource.Mobile_Biometric_FaceId : Resource.Mobile_Biometric_FaceUnlock;
			}
			else if (authenticationType == AuthenticationType.Fingerprint)
			{
				BioType = Device.RuntimePlatform == "iOS" ? Resource.Mobile_Biometric_TouchId : Resource.Mobile_Biometric_Fingerprint;
			}
			return BioType;
		}

		public static async Task<string> GetAuthenticationTypeIconAsync()
		{
			var BioType = "\uF577"; // fingerprint icon
			// Only Face swaps the glyph; every other type keeps the fingerprint one.
			var authenticationType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
			if (authenticationType == AuthenticationType.Face)
			{
				BioType = "\uF5B8"; // face icon
			}
			return BioType;
		}

        public static async Task<string> GetAuthenticationFullLabelAsync()
        {
            // Joined with no separator, so the prefix resource must carry its own spacing.
            return Resource.Mobile_Biometric_StartLabelPrefix + await GetAuthenticationTypeLabelAsync();
        }

        public static async Task<string> GetAuthenticationRetryButtonLabelAsync()
        {
            return Resource.Mobile_Biometric_Retry + await GetAuthenticationTypeLabelAsync();
        }

		public static async Task<bool> BioMetricsAvailable()
		{
			var availability = await CrossFingerprint.Current.GetAvailabilityAsync();
			// Any availability other than Available counts as unavailable.
			if (availability == FingerprintAvailability.Available)
				return true;
			return false;
		}

		public static async Task<FingerprintAuthenticationResult> ValidateIdentityOnFirstLogin()
		{
			// The prompt detail is the detail text, then the type label, then the suffix.
			var request =  new AuthenticationRequestConfiguration(Resource.Mobile_Biometric_RequestHeader, Resource.Mobile_Biometric_RequestDetail + GetAuthenticationTypeLabelAsync().Result + Resource.Mobile_Biometric_ValidationSuffix);
			return await CrossFingerprint.Current.AuthenticateAsync(request);
		}

		public static async Task<FingerprintAuthenticationResult> ValidateBioMetricsAsync()
		{
			// Needs GlobalSettings.Instance.Utility to be set, since its Name leads the prompt
			// title.
			var request =  new AuthenticationRequestConfiguration(GlobalSettings.Instance.Utility.Name + Resource.Mobile_Biometric_Login, Resource.Mobile_Biometric_Validation);
			return await CrossFingerprint.Current.AuthenticateAsync(request);
		}
	}
}

using System;
using System.Globalization;
using System.Threading.Tasks;
using Mobile.Models;
using Mobile.Services;
using Xamarin.Essentials;

namespace Mobile.Helpers
{
    /// <summary>
    /// Whether the notification preferences page is shown after sign-in: the server decides from the
    /// date this device last presented it, which is kept in storage.
    /// </summary>
    public class UserPreferencesHelper
    {
        private const string PreferenceSaveDateKey = "user_preferences_save_date";

        public async Task<bool> PreferencesPromptNeeded()
        {
            var saved = await SecureStorage.GetAsync(PreferenceSaveDateKey);
            DateTime? preferenceSaveDate = DateTime.TryParse(saved, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var date) ? date : (DateTime?)null;

            var response = await new ResourceAPI(GlobalSettings.Instance.UserToken).GetUserPreferences(new GetUserPreferencesRequest { PreferenceSaveDate = preferenceSaveDate });

            return response.PreferencePromptNeeded;
        }

        public Task SetUserPreferencesSubmitted()
        {
            return SecureStorage.SetAsync(PreferenceSaveDateKey, DateTime.Now.ToString("o", CultureInfo.InvariantCulture));
        }
    }
}

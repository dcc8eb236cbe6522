/*
 * Keeps the session's state in one shared instance: the chosen utility and its settings, the user
 * token, biometric and weather preferences, pinned widgets, a device nickname and the selected
 * property. Each Set method stores the value as JSON in Xamarin.Essentials SecureStorage under a
 * fixed key and then updates the in-memory property. Each Clear method removes that key and nulls
 * the property, and ResetSessionState groups these clears by what the caller wants to keep.
 * RefreshUtilityInfoAndSettings reloads the utility from the resource API and applies its theme
 * resources and text overrides. The selected property lives only in memory, while a cache of
 * property IDs keyed by utility and user is persisted.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AppCenter;
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Helpers;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Models.Authorization;
using Mobile.Models.LocalCache;
using Mobile.Models.Utility;
using Mobile.Models.Weather;
using Mobile.Services;
using Newtonsoft.Json;
using Xamarin.Forms;
using static ELLEDEX.Globalization.Resources.Resource;

namespace Mobile
{
    /// <summary>
    /// Several members read Instance rather than this, for example for the current utility ID. A
    /// second GlobalSettings object would therefore still match cache entries against the shared
    /// instance's Utility.
    /// </summary>
    public class GlobalSettings
    {

        /// <summary>
        /// Starts empty and is not loaded from storage here. SetSelectedPropertyIdCache replaces
        /// it, and ClearSelectedPropertyIdCache empties it in place.
        /// </summary>
        SelectedPropertyIdCache _selectedPropertyIdCache = new SelectedPropertyIdCache();

        #region Ctor

        public static GlobalSettings Instance { get; set; } = new GlobalSettings();

        public GlobalSettings()
        {
        }

        #endregion

        #region High level Functions

        /// <summary>
        /// Each flag keeps one group of state. ClearSelectedProperty belongs to both the
        /// credentials group and the utility group, so the in-memory property is dropped unless
        /// both are kept. RefreshUtilityInfoAndSettings passes (false, false, true): credentials
        /// and utility are cleared, while pinned widgets, weather choices and the property ID cache
        /// stay. The device nickname is never cleared here.
        /// </summary>
        public void ResetSessionState(bool keepUserCredentials = false, bool keepUtilityState = false, bool keepUniversalPreferences = false)
        {
            if (!keepUserCredentials)
            {
                ClearImpersonationKeys();
                ClearUserToken();
                ClearUseBioMetrics();
                ClearSelectedProperty();
            }

            if (!keepUtilityState)
            {
                ClearSelectedUtility();
                ClearSelectedUtilitySettings();
                ClearSelectedProperty();
            }

            if (!keepUniversalPreferences)
            {
                ClearPinnedWidgets();
                ClearShowWeather();
                ClearSelectedWeatherMeasureType();
                ClearSelectedPropertyIdCache();
            }
        }

        /// <summary>
        /// A blank or whitespace name removes the stored key, but the property still takes the
        /// given value, so "  " stays in memory as "  ".
        /// </summary>
        public async Task SetDeviceNickname(string deviceNickname)
        {
            if (string.IsNullOrWhiteSpace(deviceNickname))
            {
                Xamarin.Essentials.SecureStorage.Remove("DeviceNickname");
            }
            else
            {

                await Xamarin.Essentials.SecureStorage.SetAsync("DeviceNickname", deviceNickname);
            }
            DeviceNickname = deviceNickname;
        }

        public void ClearDeviceNickname()
        {
            Xamarin.Essentials.SecureStorage.Remove("DeviceNickname");
            DeviceNickname = null;
        }

        /// <summary>
        /// The whole list is stored as one JSON string; a null list is stored as the JSON text
        /// "null".
        /// </summary>
        public async Task SetPinnedWidgets(List<Models.Widget.PinnedWidget> pinnedWidgets)
        {
            var pinnedWidgetsJson = JsonConvert.SerializeObject(pinnedWidgets);
            await Xamarin.Essentials.SecureStorage.SetAsync("pinnedwidgets", pinnedWidgetsJson);
            PinnedWidgets = pinnedWidgets;
        }

        public void ClearPinnedWidgets()
        {
            Xamarin.Essentials.SecureStorage.Remove("pinnedwidgets");
            PinnedWidgets = null;
        }

        public void ClearImpersonationKeys()
        {
            ImpersonationHelper.ClearImpersonationKeys();
        }

        /// <summary>
        /// After saving, the AppCenter user ID is set to "&lt;utility id&gt;-&lt;authorization
        /// id&gt;". Null parts become empty, so with no utility and a null token the ID is just
        /// "-".
        /// </summary>
        public async Task SetUserToken(UserToken userToken)
        {
            string json = JsonConvert.SerializeObject(userToken);
            await Xamarin.Essentials.SecureStorage.SetAsync("user_token", json);
            UserToken = userToken;

            AppCenter.SetUserId($"{Utility?.Id}-{userToken?.AuthorizationId}");
        }

        public void ClearUserToken()
        {
            Xamarin.Essentials.SecureStorage.Remove("user_token");
            UserToken = null;
        }


        /// <summary>
        /// Stored as JSON "true" or "false". The Clear method sets the property back to null, which
        /// marks it as unset and is distinct from false. SetShowWeather follows the same rule.
        /// </summary>
        public async Task SetUseBioMetrics(bool useBioMetrics)
        {
            string json = JsonConvert.SerializeObject(useBioMetrics);
            await Xamarin.Essentials.SecureStorage.SetAsync("use_biometrics", json);
            UseBioMetrics = useBioMetrics;
        }

        public void ClearUseBioMetrics()
        {
            Xamarin.Essentials.SecureStorage.Remove("use_biometrics");
            UseBioMetrics = null;
        }

        public async Task SetShowWeather(bool showWeather)
        {
            string json = JsonConvert.SerializeObject(showWeather);
            await Xamarin.Essentials.SecureStorage.SetAsync("chart_showweather", json);
            ShowWeather = showWeather;
        }

        public void ClearShowWeather()
        {
            Xamarin.Essentials.SecureStorage.Remove("chart_showweather");
            ShowWeather = null;
        }


        public async Task SetSelectedWeatherMeasureType(WeatherMeasureType weatherMeasureType)
        {
            string json = JsonConvert.SerializeObject(weatherMeasureType);
            await Xamarin.Essentials.SecureStorage.SetAsync("selected_weathermeasuretype", json);
            SelectedWeatherMeasureType = weatherMeasureType;
        }

        public void ClearSelectedWeatherMeasureType()
        {
            Xamarin.Essentials.SecureStorage.Remove("selected_weathermeasuretype");
            SelectedWeatherMeasureType = null;
        }

        /// <summary>
        /// Drops the in-memory selected property first, so it cannot refer to an entry from the
        /// cache being replaced. Then the new cache is saved under the same key that
        /// SetSelectedProperty uses.
        /// </summary>
        public async Task SetSelectedPropertyIdCache(SelectedPropertyIdCache selectedPropertyCache)
        {
            _selectedProperty = null;
            _selectedPropertyIdCache = selectedPropertyCache;

            string json = JsonConvert.SerializeObject(_selectedPropertyIdCache);
            await Xamarin.Essentials.SecureStorage.SetAsync("selected_property_id_cache", json);

        }

        /// <summary>
        /// Empties the existing cache object rather than creating a new one, then removes the
        /// stored copy.
        /// </summary>
        public void ClearSelectedPropertyIdCache()
        {
            _selectedProperty = null;
            _selectedPropertyIdCache.Clear();
            Xamarin.Essentials.SecureStorage.Remove("selected_property_id_cache");
        }

        private Property _selectedProperty;

        /// <summary>
        /// Read-only from outside. Only SetSelectedProperty fills it, while ClearSelectedProperty
        /// and both property-cache methods reset it to null.
        /// </summary>
        public Property SelectedProperty => _selectedProperty;

        /// <summary>
        /// Matches on Instance.Utility's ID and on the subject user, which is the impersonated user
        /// when there is one. The first match wins. identityUser must not be null, because
        /// GetSubjectUserId reads its members.
        /// </summary>
        public int? GetSelectedPropertyIdFromCache(UserInfo identityUser)
        {
            // Note: If found, will return value (or null) otherwise, will return null
            return _selectedPropertyIdCache
                   .Where(sp => sp.UtilityId == Instance.Utility?.Id && sp.UserId == GetSubjectUserId(identityUser))
                   ?.FirstOrDefault()?.SelectedPropertyId;
        }

        /// <summary>
        /// Sets the in-memory property before any await, so readers see it even if saving fails. It
        /// then updates or adds the cache entry for the current utility and subject user, saves the
        /// whole cache, reinitialises the secondary-user helper and broadcasts "PropertySelected".
        /// property must not be null, because its Id is read.
        /// </summary>
        public async Task SetSelectedProperty(Property property, UserInfo identityUser)
        {
            _selectedProperty = property;

            var found = _selectedPropertyIdCache.Where(sp => sp.UtilityId == Instance.Utility?.Id && sp.UserId == GetSubjectUserId(identityUser))
                                            ?.FirstOrDefault();
            // For the same utility and user, switching from property 5 to property 9 rewrites the
            // one existing entry to 9 instead of adding a second entry.
            if (found == null)
            {
                _selectedPropertyIdCache.Add(
                    new SelectedPropertyIdCacheItem
                    {
                        UtilityId = Instance.Utility?.Id,
                        UserId = GetSubjectUserId(identityUser),
                        SelectedPropertyId = property.Id
                    }
                    );
            }
            else
            {
                found.SelectedPropertyId = property.Id;
            }

            string json = JsonConvert.SerializeObject(_selectedPropertyIdCache);
            await Xamarin.Essentials.SecureStorage.SetAsync("selected_property_id_cache", json);
            SecondaryUserHelper.Initialize(identityUser);

            // Sent last, so subscribers find the cache already saved and the helper already
            // initialised.
            MessagingCenter.Send(this, "PropertySelected");
        }

        public void ClearSelectedProperty()
        {
            _selectedProperty = null;
        }

        /// <summary>
        /// Assigning Utility also nulls the cached settings through the property setter.
        /// SetSelectedUtilitySettings must therefore run after this method, which is the order
        /// RefreshUtilityInfoAndSettings uses.
        /// </summary>
        public async Task SetSelectedUtility(UtilityInfo utility)
        {
            string utilityJson = JsonConvert.SerializeObject(utility);
            await Xamarin.Essentials.SecureStorage.SetAsync("utility", utilityJson);
            Utility = utility;
        }

        public void ClearSelectedUtility()
        {
            Xamarin.Essentials.SecureStorage.Remove("utility");
            Utility = null;
        }

        public async Task SetSelectedUtilitySettings(UtilitySettings utilitySettings)
        {
            string utilitySettingsJson = JsonConvert.SerializeObject(utilitySettings);
            await Xamarin.Essentials.SecureStorage.SetAsync("utility_settings", utilitySettingsJson);
            _settings = utilitySettings;
            ApplyRequestedTheme(utilitySettings, OSAppTheme.Unspecified);
        }

        /// <summary>
        /// Only removes the stored key. The in-memory settings stay until Utility is next assigned,
        /// whose setter nulls them; ResetSessionState pairs this call with ClearSelectedUtility,
        /// which does that assignment.
        /// </summary>
        public void ClearSelectedUtilitySettings()
        {
            Xamarin.Essentials.SecureStorage.Remove("utility_settings");
        }

        /// <summary>
        /// With no settings passed, this falls back to the current UtilitySettings. If those are
        /// also null, every resource is set with null light and dark values. Each of the nine keys
        /// is paired with its light and dark variants.
        /// </summary>
        public void ApplyRequestedTheme(UtilitySettings utilitySettings = null, OSAppTheme requestedTheme = OSAppTheme.Unspecified)
        {
            var brandingSettings = utilitySettings != null ? utilitySettings.BrandingSettings : GlobalSettings.Instance.UtilitySettings?.BrandingSettings;

            ResourceHelper.SetResource("UtilityLogoUrl", brandingSettings?.UtilityLogoUrl_Light, brandingSettings?.UtilityLogoUrl_Dark, requestedTheme);

            ResourceHelper.SetResource("UtilityPrimaryColor", brandingSettings?.UtilityPrimaryColor_Light, brandingSettings?.UtilityPrimaryColor_Dark, requestedTheme);
            ResourceHelper.SetResource("UtilitySecondaryColor", brandingSettings?.UtilitySecondaryColor_Light, brandingSettings?.UtilitySecondaryColor_Dark, requestedTheme);
            ResourceHelper.SetResource("UtilityTextHighlightsColor", brandingSettings?.UtilityTextHighlightsColor_Light, brandingSettings?.UtilityTextHighlightsColor_Dark, requestedTheme);
            ResourceHelper.SetResource("UtilityHeaderColor", brandingSettings?.UtilityHeaderColor_Light, brandingSettings?.UtilityHeaderColor_Dark, requestedTheme);
            ResourceHelper.SetResource("UtilityChartSeriesColor", brandingSettings?.UtilityChartSeriesColor_Light, brandingSettings?.UtilityChartSeriesColor_Dark, requestedTheme);

            ResourceHelper.SetResource("UtilityNavigationMenuColor", brandingSettings?.UtilityNavigationMenuColor_Light, brandingSettings?.UtilityNavigationMenuColor_Dark, requestedTheme);
            ResourceHelper.SetResource("UtilityNavigationMenuTextColor", brandingSettings?.UtilityNavigationMenuTextColor_Light, brandingSettings?.UtilityNavigationMenuTextColor_Dark, requestedTheme);
            ResourceHelper.SetResource("UtilityNavigationBarTextColor", brandingSettings?.UtilityNavigationBarTextColor_Light, brandingSettings?.UtilityNavigationBarTextColor_Dark, requestedTheme);
        }

        /// <summary>
        /// Takes the utility ID from the argument or, failing that, from the stored "utility" JSON.
        /// If no ID is found, or the ID is not in the resource API's utility list, the session is
        /// reset keeping only universal preferences, and the method returns. Otherwise it fetches
        /// that utility, saves the info and then the settings, and installs the settings' resource
        /// overrides for the current UI culture.
        /// </summary>
        public async Task RefreshUtilityInfoAndSettings(int? selectedUtilityId = null)
        {
            // attempt to retrieve from previously cached
            int? utilityId = null;
            if (selectedUtilityId != null)
            {
                utilityId = selectedUtilityId;
            }
            else
            {
                string utilityJson = await Xamarin.Essentials.SecureStorage.GetAsync("utility");

                if (utilityJson == null)
                {
                    Instance.ResetSessionState(false, false, true);
                }
                else
                {
                    var cachedUtility = JsonConvert.DeserializeObject<UtilityInfo>(utilityJson);
                    if (cachedUtility == null)
                    {
                        Instance.ResetSessionState(false, false, true);
                    }
                    else
                    {
                        utilityId = cachedUtility.Id;
                    }
                }
            }


            if (utilityId != null)
            {
                ResourceAPI resourceApi = new ResourceAPI();

                // A null list from the API is treated as empty, so it leads to the reset branch.
                var utilityInfos = await resourceApi.GetUtilities() ?? new UtilityInfo[] { };

                var utility = utilityInfos.Any(ui => ui.Id == utilityId.Value);

                if (utility)
                {
                    GetUtilityResponse utilityResponse = await resourceApi.GetUtility(utilityId.Value);

                    // A response missing its info or its settings throws a localised message
                    // before anything has been saved, so the previous utility state is left as it
                    // was.
                    if (utilityResponse.UtilityInfo == null)
                    {
                        throw new Exception(Resource.Mobile_GlobalSettings_UtilityInfoNotFound);
                    }

                    if (utilityResponse.UtilitySettings == null)
                    {
                        throw new Exception(Resource.Mobile_GlobalSettings_UtilitySettingsNotFound);
                    }

                    await Instance.SetSelectedUtility((UtilityInfo)utilityResponse.UtilityInfo);
                    await Instance.SetSelectedUtilitySettings((UtilitySettings)utilityResponse.UtilitySettings);

                    Dictionary<string, string> overrideDictionary = ((UtilitySettings)utilityResponse.UtilitySettings).ResourceOverrides;
                    ResxHelper.SetupResxOverride(resourceType: typeof(Resource), overrideDictionary: overrideDictionary, cultureInfo: CultureInfo.CurrentUICulture, overrideSuffix: null);

                }
                else
                {
                    Instance.ResetSessionState(false, false, true);
                    return;
                }
            }
            else
            {
                Instance.ResetSessionState(false, false, true);
                return;
            }
        }

        #endregion

        #region Properties

        private UtilityInfo _utility;
        public UtilityInfo Utility
        {
            get => _utility;
            // The setter is private, and any change of utility, including to null, discards the
            // cached settings so settings from a different utility cannot linger.
            private set
            {
                _utility = value;
                _settings = null;
            }
        }

        /// <summary>
        /// Written only by SetSelectedUtilitySettings and nulled by the Utility setter; there is no
        /// public setter.
        /// </summary>
        private UtilitySettings _settings;
        public UtilitySettings UtilitySettings
        {
            get => _settings;
        }

        /// <summary>
        /// These auto-properties change memory only. Values persist across launches only when set
        /// through the matching Set methods.
        /// </summary>
        public UserToken UserToken { get; set; }

        public bool? UseBioMetrics { get; set; }

        public bool? ShowWeather { get; set; }

        public WeatherMeasureType? SelectedWeatherMeasureType { get; set; }

        public List<Models.Widget.PinnedWidget> PinnedWidgets { get; set; }

        public string DeviceNickname { get; set; }


        #endregion

        #region Consolidated Accessors

        /// <summary>
        /// Impersonation takes precedence: when an impersonated user is present, that user's UserId
        /// is returned, so cache entries belong to the user being viewed. identityUser must not be
        /// null.
        /// </summary>
        public int? GetSubjectUserId(UserInfo identityUser)
        {
            return identityUser.ImpersonatedUser != null ?
                identityUser.ImpersonatedUser.UserId :
                identityUser.UserId;
        }



        #endregion

    }
}

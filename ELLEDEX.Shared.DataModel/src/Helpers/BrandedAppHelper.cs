/*
 * Maps a numeric utility identifier to the app store listing that customers of that utility should
 * install. GetBrandSettingsInfo is the only entry point. It switches on the identifier, and each
 * recognised value builds a fully populated BrandSettingsInfo. Null or any unrecognised value
 * falls through to one shared default listing. Nothing is cached between calls, because every call
 * constructs a new object.
 */
namespace ELLEDEX.Shared.DataModel.Helpers
{
    public static class BrandedAppHelper
    {
        /// <summary>
        /// Each call returns a fresh BrandSettingsInfo, so a caller may change the returned object
        /// without affecting later lookups. For example, 271 returns a branded listing whose
        /// manifest id is "271", while 270 or null returns the default listing with
        /// HasBrandedAppInAppStore false.
        /// </summary>
        public static BrandSettingsInfo GetBrandSettingsInfo(int? utilityId)
        {
            // A null utilityId matches none of the integer case labels, so it reaches the default
            // return below just as an unknown number does.
            switch (utilityId)
            {
                // Every branded case follows the same pattern. The Google Play manifest id is the
                // case value written as text, the Play store URI carries the package id as its id
                // query value, and the Apple URI ends with "id" followed by the Apple store id.
                // Keep these in step when adding or editing an entry.
                case 248:
                    return new BrandSettingsInfo
                    {
                        HasBrandedAppInAppStore = true,
                        AppleAppStoreUri = "https://apps.apple.com/lu/app/northwind-power/idYOUR_APPLE_APP_ID_248",
                        AppleAppStoreId = "YOUR_APPLE_APP_ID_248",
                        GooglePlayAppName = "Northwind Power",
                        GooglePlayStoreUri =
                            "https://play.google.com/store/apps/details?id=com.example.valdeto.northwindpower",
                        GooglePlayPackageId = "com.example.valdeto.northwindpower",
                        GooglePlayManifestId = "248"
                    };
                case 264:
                    return new BrandSettingsInfo
                    {
                        HasBrandedAppInAppStore = true,
                        AppleAppStoreUri = "https://apps.apple.com/us/app/harborview-services/idYOUR_APPLE_APP_ID_264",
                        AppleAppStoreId = "YOUR_APPLE_APP_ID_264",
                        GooglePlayAppName = "Harborview MyAccount",
                        GooglePlayStoreUri = "https://play.google.com/store/apps/details?id=com.example.harborview",
                        GooglePlayPackageId = "com.example.harborview",
                        GooglePlayManifestId = "264"
                    };
                case 271:
                    return new BrandSettingsInfo
                    {
                        HasBrandedAppInAppStore = true,
                        AppleAppStoreUri = "https://apps.apple.com/us/app/glacier-ridge-my-account/idYOUR_APPLE_APP_ID_271",
                        AppleAppStoreId = "YOUR_APPLE_APP_ID_271",
                        GooglePlayAppName = "Glacier Ridge",
                        GooglePlayStoreUri = "https://play.google.com/store/apps/details?id=com.example.glacierridge",
                        GooglePlayPackageId = "com.example.glacierridge",
                        GooglePlayManifestId = "271"
                    };
                case 293:
                    return new BrandSettingsInfo
                    {
                        HasBrandedAppInAppStore = true,
                        AppleAppStoreUri = "https://apps.apple.com/us/app/riverton-services/idYOUR_APPLE_APP_ID_293",
                        AppleAppStoreId = "YOUR_APPLE_APP_ID_293",
                        GooglePlayAppName = "Riverton MyAccount",
                        GooglePlayStoreUri =
                            "https://play.google.com/store/apps/details?id=co.valdeto.rivertonservices",
                        GooglePlayPackageId = "co.valdeto.rivertonservices",
                        GooglePlayManifestId = "293"
                    };
                case 295:
                    return new BrandSettingsInfo
                    {
                        HasBrandedAppInAppStore = true,
                        AppleAppStoreUri = "https://apps.apple.com/us/app/maple-falls-services/idYOUR_APPLE_APP_ID_295",
                        AppleAppStoreId = "YOUR_APPLE_APP_ID_295",
                        GooglePlayAppName = "Maple Falls MyAccount",
                        GooglePlayStoreUri =
                            "https://play.google.com/store/apps/details?id=co.valdeto.maplefallsservices",
                        GooglePlayPackageId = "co.valdeto.maplefallsservices",
                        GooglePlayManifestId = "295"
                    };
                case 312:
                    return new BrandSettingsInfo
                    {
                        HasBrandedAppInAppStore = true,
                        AppleAppStoreUri = "https://apps.apple.com/us/app/mycedarpd/idYOUR_APPLE_APP_ID_312",
                        AppleAppStoreId = "YOUR_APPLE_APP_ID_312",
                        GooglePlayAppName = "CedarPD",
                        GooglePlayStoreUri = "https://play.google.com/store/apps/details?id=co.valdeto.cedarpd",
                        GooglePlayPackageId = "co.valdeto.cedarpd",
                        GooglePlayManifestId = "312"
                    };
                case 329:
                    return new BrandSettingsInfo
                    {
                        HasBrandedAppInAppStore = true,
                        AppleAppStoreUri = "https://apps.apple.com/us/app/ols/idYOUR_APPLE_APP_ID_329",
                        AppleAppStoreId = "YOUR_APPLE_APP_ID_329",
                        GooglePlayAppName = "Oakdale Light & Service",
                        GooglePlayStoreUri = "https://play.google.com/store/apps/details?id=co.valdeto.ols",
                        GooglePlayPackageId = "co.valdeto.ols",
                        GooglePlayManifestId = "329"
                    };
                case 335:
                    return new BrandSettingsInfo
                    {
                        HasBrandedAppInAppStore = true,
                        AppleAppStoreUri = "https://apps.apple.com/us/app/bflt/idYOUR_APPLE_APP_ID_335",
                        AppleAppStoreId = "YOUR_APPLE_APP_ID_335",
                        GooglePlayAppName = "BFLT",
                        GooglePlayStoreUri = "https://play.google.com/store/apps/details?id=co.valdeto.bflt",
                        GooglePlayPackageId = "co.valdeto.bflt",
                        GooglePlayManifestId = "335"
                    };
                case 364:
                    return new BrandSettingsInfo
                    {
                        HasBrandedAppInAppStore = true,
                        AppleAppStoreUri = "https://apps.apple.com/us/app/rcmud/idYOUR_APPLE_APP_ID_364",
                        AppleAppStoreId = "YOUR_APPLE_APP_ID_364",
                        GooglePlayAppName = "RCMUD",
                        GooglePlayStoreUri = "https://play.google.com/store/apps/details?id=co.valdeto.rcmud",
                        GooglePlayPackageId = "co.valdeto.rcmud",
                        GooglePlayManifestId = "364"
                    };
            }

            // Fallback for null and every identifier without a case. HasBrandedAppInAppStore is
            // false and the manifest id is the literal "default" rather than a number, so this
            // listing can be told apart from any branded one.
            return new BrandSettingsInfo
            {
                HasBrandedAppInAppStore = false,
                AppleAppStoreUri = "https://apps.apple.com/us/app/valdeto/idYOUR_APPLE_APP_ID",
                AppleAppStoreId = "YOUR_APPLE_APP_ID",
                GooglePlayAppName = "ValdeTo",
                GooglePlayStoreUri =
                    "https://play.google.com/store/apps/details?id=com.example.valdeto",
                GooglePlayPackageId = "com.example.valdeto",
                GooglePlayManifestId = "default"
            };
        }

        /// <summary>
        /// Plain container nested inside the static helper. Its values are filled only through the
        /// object initializers in GetBrandSettingsInfo.
        /// </summary>
        public class BrandSettingsInfo
        {
            /// <summary>
            /// True for each of the nine listed identifiers and false for the default listing,
            /// which still carries store links.
            /// </summary>
            public bool HasBrandedAppInAppStore { get; set; }
            public string AppleAppStoreUri { get; set; }
            /// <summary>
            /// Apple store id, repeated at the end of AppleAppStoreUri after the "id" prefix.
            /// </summary>
            public string AppleAppStoreId { get; set; }
            public string GooglePlayAppName { get; set; }
            public string GooglePlayStoreUri { get; set; }
            /// <summary>
            /// Android package id, also used as the id query value inside GooglePlayStoreUri.
            /// </summary>
            public string GooglePlayPackageId { get; set; }
            /// <summary>
            /// The utility identifier as text for branded apps, or "default" for the fallback.
            /// </summary>
            public string GooglePlayManifestId { get; set; }
        }
    }
}

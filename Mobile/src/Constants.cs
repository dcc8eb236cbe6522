/*
 * Holds app-wide configuration values: client identity and scope, third-party keys, legal page
 * links, the resource API base address, branding identifiers, pinned TLS public keys and the
 * splash colour. Most are constants or static fields that other code reads. ApiUri and IsProd are
 * set through small default helpers when the class is first used. The static constructor sets the
 * splash colour.
 */
using System.Collections.Generic;
using Xamarin.Forms;

namespace Mobile
{
    public static partial class Constants
    {
        public const string LocalConsumerHost = "10.0.2.2";

        public static readonly string ClientId = "valdeto_mobile";
        public static readonly string ClientSecret = "<CLIENT_SECRET>";
        public static readonly string Scope = "usage_read";

        public const string SyncFusionKey = "<SYNCFUSION_LICENSE_KEY>";

        public const string ValdeToSmsTermsUrl = "https://www.vendor-site.example/valdeto-sms-terms";

        public const string PrivacyPolicyUrl = "https://www.vendor-site.example/privacy-policy";

        public const string ClientUpgradeCheckEndpoint = "Application/ClientUpgradeCheck";

        public const int AllPropertiesSpecialId = -2;

        public const string ApplicationJson = "application/json";

        public const string ImagePng = "image/png";

        /// <summary>
        /// Base URI for resourceApi (ex: https://myaccount.utilityname.com/resourceapi/UTIITYID/)
        /// </summary>
        public static string ApiUri = GetApiUriDefault("https://myaccount.utility.example/resourceapi/820101");

        /// <summary>
        /// GetIsProdDefault returns its argument unchanged, so IsProd starts false. It is a plain
        /// static field, not readonly, so other code can reassign it at run time.
        /// </summary>
        public static bool IsProd = GetIsProdDefault(false);


        /// <summary>
        /// Fixed to false and has no setter, so nothing can switch it on at run time.
        /// </summary>
        public static bool IsLocal
        {
            get => false;
        }


        /// <summary>
        /// Null, empty or whitespace input falls back to the built-in default address, so "  "
        /// yields the default. Any non-blank value is returned unchanged, which is why the ApiUri
        /// initializer's argument is the value actually used.
        /// </summary>
        private static string GetApiUriDefault(string overrideValue = null)
        {
            if (string.IsNullOrWhiteSpace(overrideValue))
            {
                return "https://myaccount.utility.example/resourceapi/820101";
            }
            else
                return overrideValue;
        }

        /// <summary>
        /// Passes its argument straight through; called with no argument it yields false.
        /// </summary>
        private static bool GetIsProdDefault(bool overrideValue = false)
        {
            return overrideValue;
        }

        // Used to pin cert for TLS trust manager
        public static Dictionary<string, string> PinnedPublicKeys =
          new Dictionary<string, string>
          {
              {"SERVICES_VALDETO_CO_8_4_2023", "3082010a0282010100da9d100d676b09f98167046328b388f8a1bf61416a5ceba698720416c0da791fd09f6c8e633c9e1fc89b6f9a85a766cae5beeb367bb8635668e92c93eeeec59c43ad5ae53cc1b3a07c8b179fd6793ebb8c2b56509c338aa6d940df82d352f5495488041739e0c5e6b9fbe2e8bd82964361133747658ba437474f03077e246422c12573050a1cfdec3e96ea73e270ab4926622d9518751f671a0119c4cbf126793c2bceaa4e5a3343dba2232bab9fb414ca3a25279672d10cb5f9810e0d9f2c46e474841ffb915631b61cc1cf6aa5b0daa3fe16a8e4e3ebeed4124563ef53f31bd4494245118d5a8166d86d7689f2c9fcf3bef9d349d10a734d2d02c07a8e67c50203010001"},
              {"WELTERA", "3082020a0282020100f9366b94b80488be024467453b25642066a0139cf6f8417a194836847fd8c4606a368f3cceef604ce038f9a522583d7dfa522907e3e1ec77b5875699e1d31c96c8f026a4339c8e7463aecaaec81a436f490bdf4113a5bfbbc9556ad3ebe4f15a7354d32efd52c73827c19868436fb4f0d8eeefe7a1f3d50b3180cb35ff192148628fa6f7f611a790bb5742131a652ebe811f527e5c964de9b72777d5c63e32d6ce10ff14a574ba82d918aab501ddefbd7401f08bf3666fadce470430a72a6a7761a37686872f7026c610aef99ddd8fadcf5bff825fc09948b16c7546e7d6e067810a8d07dceff44e44fcfedde4bfaca7ff75130f29a275672eaa81a3ba9d58acf6630e6270b7dd0002d19ccf8b19264054b03030065c06d08187b0e8d801f96e834207762e02f5897a795d872325a05895cd894407f69c5f2707ac49d1162a31383e35d454d17ffb430068fae794cdce9ec0e94bc3381a31301e0a3fc4b3a2df9445de8ee6d423e54d8f6a725b28458e4052b8132a6452801e15af03bafe25b47247b7417544a0b7db2d9f0452fc7000e2b1388c481a4f9fabadb009454b05e6ccd696a27582697511b3184e277ba38121079cf3f43e045982bec48650fc647558031f40fb42d166b357c683981120803301f00d089b930cd93e37b3d69f68c2f50a2c11a16cc0a65aa5b9adbe118dcfac9119b0c3d6de9a055290cd533a3fab0203010001"}
          };

        /// <summary>
        /// Must stay in step with the number in BrandedAppUrlScheme ("valdeto-271" for 271).
        /// </summary>
        public static int? BrandUtilityId = 271;

        public const string OneSignalAppId = "<ONESIGNAL_APP_ID>";


        public const string BrandedAppUrlScheme = "valdeto-271";

        public const string CrashSecretAndroid = "<APPCENTER_SECRET_ANDROID>";
        public const string CrashSecretIOS = "<APPCENTER_SECRET_IOS>";

        /// <summary>
        /// Has a public setter, so other code can replace the white that the static constructor
        /// assigns.
        /// </summary>
        public static Color SplashScreenBackgroundColor { get; set; }

        /// <summary>
        /// Color is a struct, so without this the property would hold default(Color). The static
        /// constructor runs before the first access to any member of Constants, so readers always
        /// see White unless something has set another colour.
        /// </summary>
        static Constants()
        {
            SplashScreenBackgroundColor = Color.White;
        }
    }
}

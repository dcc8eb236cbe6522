/*
 * Builds and reads the text tags that identify push notification recipients, and turns recipient
 * details into display names. GenerateRecipientPushTag fills the templates in TagDictionary, and
 * ParsePushTag splits such tags back into a utility id, a user id or a device identifier.
 * GetPushNotificationType matches a tag against the same dictionary's patterns to tell which kind
 * it is. GenerateRecipientDisplayName combines email, nickname and device details by notification
 * type and platform, maps Apple hardware codes through the DeviceModelProductNames table, and
 * marks the entry that is the local device.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Contracts;
using ELLEDEX.Shared.DataModel.Enumerations.Notification;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace ELLEDEX.Shared.DataModel.Helpers
{
    /// <summary>
    /// Helper class for managing Push Notifications,processing devices and appropriately naming
    /// devices, user accounts, utilities according to the push tag that identified them
    /// and other descriptive information.
    /// </summary>
    public class PushHelper
    {
        #region -- Device Processing --
        /// <summary>
        /// Used to convert Hardware string to model number to be displayed in the
        /// ManageNotifications Device List
        /// From Stack Overflow: https://stackoverflow.com/questions/11197509/how-to-get-device-make-and-model-on-ios
        /// Method for converting a hardware model name to friendly name seems to have been dropped by Apple.
        /// List of known Apple devices as of July 2018 was used to create the following string which is used
        /// to convert to friendly name.
        /// </summary>
        public const string DeviceModelProductNames =
            @"
i386 : iPhone Simulator
x86_64 : iPhone Simulator
arm64 : iPhone Simulator
iPhone1,1 : iPhone
iPhone1,2 : iPhone 3G
iPhone2,1 : iPhone 3GS
iPhone3,1 : iPhone 4
iPhone3,2 : iPhone 4 GSM Rev A
iPhone3,3 : iPhone 4 CDMA
iPhone4,1 : iPhone 4S
iPhone5,1 : iPhone 5 (GSM)
iPhone5,2 : iPhone 5 (GSM+CDMA)
iPhone5,3 : iPhone 5C (GSM)
iPhone5,4 : iPhone 5C (Global)
iPhone6,1 : iPhone 5S (GSM)
iPhone6,2 : iPhone 5S (Global)
iPhone7,1 : iPhone 6 Plus
iPhone7,2 : iPhone 6
iPhone8,1 : iPhone 6s
iPhone8,2 : iPhone 6s Plus
iPhone8,4 : iPhone SE (GSM)
iPhone9,1 : iPhone 7
iPhone9,2 : iPhone 7 Plus
iPhone9,3 : iPhone 7
iPhone9,4 : iPhone 7 Plus
iPhone10,1 : iPhone 8
iPhone10,2 : iPhone 8 Plus
iPhone10,3 : iPhone X Global
iPhone10,4 : iPhone 8
iPhone10,5 : iPhone 8 Plus
iPhone10,6 : iPhone X GSM
iPhone11,2 : iPhone XS
iPhone11,4 : iPhone XS Max
iPhone11,6 : iPhone XS Max Global
iPhone11,8 : iPhone XR
iPhone12,1 : iPhone 11
iPhone12,3 : iPhone 11 Pro
iPhone12,5 : iPhone 11 Pro Max
iPhone12,8 : iPhone SE 2nd Gen
iPhone13,1 : iPhone 12 Mini
iPhone13,2 : iPhone 12
iPhone13,3 : iPhone 12 Pro
iPhone13,4 : iPhone 12 Pro Max
iPhone14,2 : iPhone 13 Pro
iPhone14,3 : iPhone 13 Pro Max
iPhone14,4 : iPhone 13 Mini
iPhone14,5 : iPhone 13
iPhone14,6 : iPhone SE 3rd Gen
iPhone14,7 : iPhone 14
iPhone14,8 : iPhone 14 Plus
iPhone15,2 : iPhone 14 Pro
iPhone15,3 : iPhone 14 Pro Max

iPod1,1 : 1st Gen iPod
iPod2,1 : 2nd Gen iPod
iPod3,1 : 3rd Gen iPod
iPod4,1 : 4th Gen iPod
iPod5,1 : 5th Gen iPod
iPod7,1 : 6th Gen iPod
iPod9,1 : 7th Gen iPod

iPad1,1 : iPad
iPad1,2 : iPad 3G
iPad2,1 : 2nd Gen iPad
iPad2,2 : 2nd Gen iPad GSM
iPad2,3 : 2nd Gen iPad CDMA
iPad2,4 : 2nd Gen iPad New Revision
iPad3,1 : 3rd Gen iPad
iPad3,2 : 3rd Gen iPad CDMA
iPad3,3 : 3rd Gen iPad GSM
iPad2,5 : iPad mini
iPad2,6 : iPad mini GSM+LTE
iPad2,7 : iPad mini CDMA+LTE
iPad3,4 : 4th Gen iPad
iPad3,5 : 4th Gen iPad GSM+LTE
iPad3,6 : 4th Gen iPad CDMA+LTE
iPad4,1 : iPad Air (WiFi)
iPad4,2 : iPad Air (GSM+CDMA)
iPad4,3 : 1st Gen iPad Air (China)
iPad4,4 : iPad mini Retina (WiFi)
iPad4,5 : iPad mini Retina (GSM+CDMA)
iPad4,6 : iPad mini Retina (China)
iPad4,7 : iPad mini 3 (WiFi)
iPad4,8 : iPad mini 3 (GSM+CDMA)
iPad4,9 : iPad Mini 3 (China)
iPad5,1 : iPad mini 4 (WiFi)
iPad5,2 : 4th Gen iPad mini (WiFi+Cellular)
iPad5,3 : iPad Air 2 (WiFi)
iPad5,4 : iPad Air 2 (Cellular)
iPad6,3 : iPad Pro (9.7 inch, WiFi)
iPad6,4 : iPad Pro (9.7 inch, WiFi+LTE)
iPad6,7 : iPad Pro (12.9 inch, WiFi)
iPad6,8 : iPad Pro (12.9 inch, WiFi+LTE)
iPad6,11 : iPad (2017)
iPad6,12 : iPad (2017)
iPad7,1 : iPad Pro 2nd Gen (WiFi)
iPad7,2 : iPad Pro 2nd Gen (WiFi+Cellular)
iPad7,3 : iPad Pro 10.5-inch 2nd Gen
iPad7,4 : iPad Pro 10.5-inch 2nd Gen
iPad7,5 : iPad 6th Gen (WiFi)
iPad7,6 : iPad 6th Gen (WiFi+Cellular)
iPad7,11 : iPad 7th Gen 10.2-inch (WiFi)
iPad7,12 : iPad 7th Gen 10.2-inch (WiFi+Cellular)
iPad8,1 : iPad Pro 11 inch 3rd Gen (WiFi)
iPad8,2 : iPad Pro 11 inch 3rd Gen (1TB, WiFi)
iPad8,3 : iPad Pro 11 inch 3rd Gen (WiFi+Cellular)
iPad8,4 : iPad Pro 11 inch 3rd Gen (1TB, WiFi+Cellular)
iPad8,5 : iPad Pro 12.9 inch 3rd Gen (WiFi)
iPad8,6 : iPad Pro 12.9 inch 3rd Gen (1TB, WiFi)
iPad8,7 : iPad Pro 12.9 inch 3rd Gen (WiFi+Cellular)
iPad8,8 : iPad Pro 12.9 inch 3rd Gen (1TB, WiFi+Cellular)
iPad8,9 : iPad Pro 11 inch 4th Gen (WiFi)
iPad8,10 : iPad Pro 11 inch 4th Gen (WiFi+Cellular)
iPad8,11 : iPad Pro 12.9 inch 4th Gen (WiFi)
iPad8,12 : iPad Pro 12.9 inch 4th Gen (WiFi+Cellular)
iPad11,1 : iPad mini 5th Gen (WiFi)
iPad11,2 : iPad mini 5th Gen
iPad11,3 : iPad Air 3rd Gen (WiFi)
iPad11,4 : iPad Air 3rd Gen
iPad11,6 : iPad 8th Gen (WiFi)
iPad11,7 : iPad 8th Gen (WiFi+Cellular)
iPad12,1 : iPad 9th Gen (WiFi)
iPad12,2 : iPad 9th Gen (WiFi+Cellular)
iPad14,1 : iPad mini 6th Gen (WiFi)
iPad14,2 : iPad mini 6th Gen (WiFi+Cellular)
iPad13,1 : iPad Air 4th Gen (WiFi)
iPad13,2 : iPad Air 4th Gen (WiFi+Cellular)
iPad13,4 : iPad Pro 11 inch 5th Gen
iPad13,5 : iPad Pro 11 inch 5th Gen
iPad13,6 : iPad Pro 11 inch 5th Gen
iPad13,7 : iPad Pro 11 inch 5th Gen
iPad13,8 : iPad Pro 12.9 inch 5th Gen
iPad13,9 : iPad Pro 12.9 inch 5th Gen
iPad13,10 : iPad Pro 12.9 inch 5th Gen
iPad13,11 : iPad Pro 12.9 inch 5th Gen
iPad13,16 : iPad Air 5th Gen (WiFi)
iPad13,17 : iPad Air 5th Gen (WiFi+Cellular)
iPad13,18 : iPad 10th Gen
iPad13,19 : iPad 10th Gen
iPad14,3 : iPad Pro 11 inch 4th Gen
iPad14,4 : iPad Pro 11 inch 4th Gen
iPad14,5 : iPad Pro 12.9 inch 6th Gen
iPad14,6 : iPad Pro 12.9 inch 6th Gen

Watch1,1 : Apple Watch 38mm case
Watch1,2 : Apple Watch 42mm case
Watch2,6 : Apple Watch Series 1 38mm case
Watch2,7 : Apple Watch Series 1 42mm case
Watch2,3 : Apple Watch Series 2 38mm case
Watch2,4 : Apple Watch Series 2 42mm case
Watch3,1 : Apple Watch Series 3 38mm case (GPS+Cellular)
Watch3,2 : Apple Watch Series 3 42mm case (GPS+Cellular)
Watch3,3 : Apple Watch Series 3 38mm case (GPS)
Watch3,4 : Apple Watch Series 3 42mm case (GPS)
Watch4,1 : Apple Watch Series 4 40mm case (GPS)
Watch4,2 : Apple Watch Series 4 44mm case (GPS)
Watch4,3 : Apple Watch Series 4 40mm case (GPS+Cellular)
Watch4,4 : Apple Watch Series 4 44mm case (GPS+Cellular)
Watch5,1 : Apple Watch Series 5 40mm case (GPS)
Watch5,2 : Apple Watch Series 5 44mm case (GPS)
Watch5,3 : Apple Watch Series 5 40mm case (GPS+Cellular)
Watch5,4 : Apple Watch Series 5 44mm case (GPS+Cellular)
Watch5,9 : Apple Watch SE 40mm case (GPS)
Watch5,10 : Apple Watch SE 44mm case (GPS)
Watch5,11 : Apple Watch SE 40mm case (GPS+Cellular)
Watch5,12 : Apple Watch SE 44mm case (GPS+Cellular)
Watch6,1 : Apple Watch Series 6 40mm case (GPS)
Watch6,2 : Apple Watch Series 6 44mm case (GPS)
Watch6,3 : Apple Watch Series 6 40mm case (GPS+Cellular)
Watch6,4 : Apple Watch Series 6 44mm case (GPS+Cellular)
Watch6,6 : Apple Watch Series 7 41mm case (GPS)
Watch6,7 : Apple Watch Series 7 45mm case (GPS)
Watch6,8 : Apple Watch Series 7 41mm case (GPS+Cellular)
Watch6,9 : Apple Watch Series 7 45mm case (GPS+Cellular)
Watch6,10 : Apple Watch SE 40mm case (GPS)
Watch6,11 : Apple Watch SE 44mm case (GPS)
Watch6,12 : Apple Watch SE 40mm case (GPS+Cellular)
Watch6,13 : Apple Watch SE 44mm case (GPS+Cellular)
Watch6,14 : Apple Watch Series 8 41mm case (GPS)
Watch6,15 : Apple Watch Series 8 45mm case (GPS)
Watch6,16 : Apple Watch Series 8 41mm case (GPS+Cellular)
Watch6,17 : Apple Watch Series 8 45mm case (GPS+Cellular)
Watch6,18 : Apple Watch Ultra
";
        #endregion
        #region -- Push Tag Methods --
        /// <summary>
        /// Parses the given tag for UtilityId, UserId or DeviceIdentifier.
        /// </summary>
        /// <param name="pushNotificationType"></param>
        /// <param name="pushTag"></param>
        /// <param name="utilityId"></param>
        /// <param name="userId"></param>
        /// <param name="deviceIdentifier"></param>
        /// <returns></returns>
        public bool ParsePushTag(
            PushNotificationType pushNotificationType,
            string pushTag,
            out string utilityId,
            out string userId,
            out string deviceIdentifier)
        {
            // Any exception raised while parsing, such as indexing past the split parts of a short
            // tag, is caught below and reported as a false return with all three outputs null.
            try
            {
                // A null tag never enters either branch, so it falls through to the false return.
                if (pushTag != null && pushNotificationType == PushNotificationType.UtilityUser)
                {
                    // e.g. utilityid-10-userid-1234
                    var idArray = pushTag.Split('-');
                    // Get and store the identities and return
                    utilityId = idArray[1];
                    // Positions 1 and 3 follow the "utilityid-{0}-userid-{1}" template;
                    // "utilityid-10-userid-1234" splits into four parts, giving utilityId "10" and
                    // userId "1234". A tag with fewer than four parts throws here and is caught.
                    userId = idArray[3];
                    deviceIdentifier = null;
                    return true;
                }
                else if (pushTag != null && pushNotificationType == PushNotificationType.Device)
                {
                    // find key character
                    string localDeviceIdentifier = null;
                    // The prefix must match the Device template in TagDictionary, so that tags
                    // made by GenerateRecipientPushTag parse back to the same identifier.
                    var delimiter = "deviceidentifier-";
                    // A tag without the prefix still returns true below, with deviceIdentifier
                    // left null.
                    if (pushTag.StartsWith(delimiter))
                    {
                        // Everything after the prefix is taken as the identifier, dashes included;
                        // "deviceidentifier-ab-12" yields "ab-12".
                        localDeviceIdentifier = pushTag.Substring(delimiter.Length);
                    }
                    utilityId = null;
                    userId = null;
                    deviceIdentifier = localDeviceIdentifier;
                    return true;
                }
                // Reached for a null tag or for any type other than UtilityUser and Device.
                utilityId = null;
                userId = null;
                deviceIdentifier = null;
                return false;
            }
            catch (Exception)
            {
                // Out parameters must be assigned on every path, including this one.
                utilityId = null;
                userId = null;
                deviceIdentifier = null;
                return false;
            }
        }
        /// <summary>
        /// Returns only the device identifier out of the tag or null
        /// </summary>
        /// <param name="pushNotificationType"></param>
        /// <param name="tag"></param>
        public string GetDeviceIdentifierFromTag(
            PushNotificationType pushNotificationType,
            string tag)
        {
            // The success flag from ParsePushTag is discarded; a tag that fails to parse or is not
            // a device tag gives null.
            string deviceIdentifier;
            ParsePushTag(
                pushNotificationType,
                tag,
                out _,
                out _,
                out deviceIdentifier);
            return deviceIdentifier;
        }
        /// <summary>
        /// Returns only the userId out of the tag or null
        /// </summary>
        /// <param name="pushNotificationType"></param>
        /// <param name="tag"></param>
        public string GetUserIdFromTag(
            PushNotificationType pushNotificationType,
            string tag)
        {
            // As with the device identifier, a failed parse or a non-UtilityUser type gives null.
            string userId;
            ParsePushTag(
                pushNotificationType,
                tag,
                out _,
                out userId,
                out _);
            return userId;
        }
        
        /// <summary>
        /// Chooses a label for a recipient from the notification type and the device platform, then
        /// appends the local device marker when the tag names the device given as localDeviceInfo.
        /// All arguments but the type are optional; when no branch fits, defaultDisplayName is
        /// used, or the resource text for an unavailable name if that is null too.
        /// </summary>
        public string GenerateRecipientDisplayName(
            PushNotificationType? pushNotificationType,
            string emailAddress = null,
            string nickname = null,
            IDevice localDeviceInfo = null,
            IDevice deviceInfo = null,
            string tag = null,
            string defaultDisplayName = null)
        {
            // Looked up once for both iOS branches; a null or unknown model gives back the model
            // string itself, so a null model gives null.
            string productName = GetDeviceModelProductName(
                deviceInfo?.Model);

            // Branches are tested in order. UtilityUser with an email uses the resource template.
            // Android uses the raw Model and Name, led by the nickname if there is one. iOS uses
            // the product name, led by the nickname or else by the device Name; for example,
            // nickname "Kitchen" with model "iPhone12,1" gives "Kitchen iPhone 11". Platform is
            // compared exactly, case included, with "Android" and "iOS".
            var displayName =
                pushNotificationType == PushNotificationType.UtilityUser &&
                !string.IsNullOrWhiteSpace(emailAddress) ?
                    string.Format(
                        Resource.PushHelper_UtilityUserDisplayNameTemplate,
                        emailAddress) :
                    pushNotificationType == PushNotificationType.Device &&
                    deviceInfo?.Platform == "Android" &&
                    !string.IsNullOrWhiteSpace(nickname) ?
                        nickname + " " +
                        deviceInfo?.Model + " " +
                        deviceInfo?.Name :
                        pushNotificationType == PushNotificationType.Device &&
                        deviceInfo?.Platform == "Android" &&
                        string.IsNullOrWhiteSpace(nickname) ?
                            deviceInfo?.Model + " " +
                            deviceInfo?.Name :
                            pushNotificationType == PushNotificationType.Device &&
                            deviceInfo?.Platform == "iOS" &&
                            !string.IsNullOrWhiteSpace(nickname) ?
                                nickname + " " +
                                productName :
                                pushNotificationType == PushNotificationType.Device &&
                                deviceInfo?.Platform == "iOS" &&
                                string.IsNullOrWhiteSpace(nickname) ?
                                    deviceInfo?.Name + " " +
                                    productName :
                                    defaultDisplayName ??
                                    Resource.PushHelper_RecipientDisplayNotAvailable;

            // We want to display "this device marker" if it is THIS device
            var currentDeviceIdentifier = this.GetDeviceIdentifierFromTag(
                pushNotificationType.GetValueOrDefault(),
                tag);
            // The marker is added only when the identifier parsed from the tag equals
            // localDeviceInfo.DeviceIdentifier exactly. A null tag or type, a non-device tag, or a
            // missing localDeviceInfo leaves the name unchanged.
            displayName =
                currentDeviceIdentifier != null &&
                localDeviceInfo != null &&
                currentDeviceIdentifier == localDeviceInfo.DeviceIdentifier ?
                    displayName +
                    " (" + Resource.PushHelper_LocalDeviceMarker + ")" :
                    displayName;
            return displayName;
        }

        /// <summary>
        /// Produces the tag text that ParsePushTag and GetPushNotificationType read back, using the
        /// templates in TagDictionary. Missing arguments for the chosen type throw instead of
        /// producing a partial tag.
        /// </summary>
        public string GenerateRecipientPushTag(
            PushNotificationType? pushNotificationType,
            int? utilityId = null,
            int? userId = null,
            string deviceIdentifier = null,
            IDevice deviceInfo = null)
        {
            if (pushNotificationType == PushNotificationType.UtilityUser)
            {
                // userId is checked before utilityId, so when both are missing the exception names
                // userId.
                if (!userId.HasValue)
                {
                    throw new ArgumentNullException(nameof(userId));
                }
                if (!utilityId.HasValue)
                {
                    throw new ArgumentNullException(nameof(utilityId));
                }
                // For utilityId 10 and userId 1234 this yields "utilityid-10-userid-1234".
                string tag = string.Format(
                    TagDictionary[PushNotificationType.UtilityUser].Item1,
                    utilityId,
                    userId);
                return tag;
            }
            else if (pushNotificationType == PushNotificationType.Device)
            {
                // An explicit deviceIdentifier takes precedence; deviceInfo is read only when the
                // identifier is null, empty or whitespace.
                if (
                    string.IsNullOrWhiteSpace(deviceIdentifier) &&
                    deviceInfo != null)
                {
                    deviceIdentifier = deviceInfo.DeviceIdentifier;
                }
                else if (string.IsNullOrWhiteSpace(deviceIdentifier))
                {
                    // Reached when there is neither a usable identifier nor a deviceInfo.
                    throw new ArgumentException(
                        $"Either {nameof(deviceIdentifier)} or {nameof(deviceInfo)} must have a value");
                }
                // For identifier "abc" this yields "deviceidentifier-abc".
                string tag = string.Format(
                    TagDictionary[PushNotificationType.Device].Item1,
                    deviceIdentifier);
                return tag;
            }
            else
            {
                // Covers a null type as well as any value other than UtilityUser and Device.
                throw new ArgumentException($"{nameof(pushNotificationType)}: {pushNotificationType} not supported");
            }
        }

        /// <summary>
        /// Finds the notification type whose recognition pattern in TagDictionary matches the tag,
        /// or None when no pattern matches. The tag must not be null, since Regex.IsMatch throws
        /// ArgumentNullException on null input.
        /// </summary>
        public PushNotificationType GetPushNotificationType(
            string tag)
        {
            // The first key whose pattern matches is returned, so a tag matching more than one
            // pattern gets whichever of those keys is enumerated first.
            foreach (var key in TagDictionary.Keys)
            {
                // The patterns are not anchored, so they match anywhere in the tag;
                // "x-deviceidentifier-1" is reported as Device. Because "\d*" also allows no
                // digits, "utilityid--userid-" counts as UtilityUser.
                Regex regex = new Regex(TagDictionary[key].Item2);
                if (regex.IsMatch(tag)) return key;
            }

            return PushNotificationType.None;
        }
        #endregion
        #region -- Dictionaries --
        // Dictionary of push tag template strings and regex
        // for instantiating and recognizing
        public static Dictionary<PushNotificationType, (string, string)>
            TagDictionary =
            new Dictionary<PushNotificationType, (string, string)>()
            {
                {
                    // Item1 is the string.Format template used by GenerateRecipientPushTag, and
                    // Item2 is the pattern used by GetPushNotificationType. ParsePushTag relies on
                    // the dash positions of this template.
                    PushNotificationType.UtilityUser,
                    (
                        "utilityid-{0}-userid-{1}",
                        "utilityid-\\d*-userid-\\d*")
                },
                {
                    // The ".*" pattern accepts any text after the prefix, matching how
                    // ParsePushTag takes the whole remainder as the identifier.
                    PushNotificationType.Device,
                    (
                        "deviceidentifier-{0}",
                        "deviceidentifier-.*")
                }
            };
        #endregion

        #region -- Private Methods --
        /// <summary>
        /// Converts a Hardware modelName like "iPhone1,1" to returns "iPhone"
        /// By searching the above DeviceModelProductNames delimited string for
        /// a match.
        /// Used to allow us to publish a user friendly Device Name in Manage Notifications.
        /// </summary>
        /// <param name="deviceModel">
        /// As supplied by device object: iPhone1,1
        /// </param>
        /// <returns>
        /// Apple friendly name as published by system: iPhone
        /// </returns>
        private string GetDeviceModelProductName(
            string deviceModel)
        {
            // The lookup table is rebuilt from DeviceModelProductNames on every call.
            var dictionary = new Dictionary<string, string>();
            // Blank separator lines in the table become empty entries here and are dropped. Both
            // line-ending styles are accepted.
            var pairs = DeviceModelProductNames.Split(
                new string[] { "\n", "\r\n" },
                StringSplitOptions.RemoveEmptyEntries);
            foreach (var pair in pairs)
            {
                // Each line is split on " : ", with spaces on both sides; "iPhone12,1 : iPhone 11"
                // gives the key "iPhone12,1" and the value "iPhone 11".
                var key_value = pair.Split(
                    new string[] { " : " },
                    StringSplitOptions.RemoveEmptyEntries);
                // Lines that do not split into exactly two parts are skipped rather than rejected.
                if (key_value.Length == 2)
                {
                    // Dictionary.Add throws ArgumentException on a repeated key, so each hardware
                    // code may appear only once in the table.
                    dictionary.Add(key_value[0], key_value[1]);
                }
            }
            // Matching is exact and case-sensitive, so "iphone12,1" finds nothing. A null
            // deviceModel matches no key.
            string productName =  dictionary
                .Where(x => x.Key == deviceModel)
                .Select(x => x.Value)
                .FirstOrDefault();
            // An unknown code falls back to the raw model string; "iPhone16,1" is not in the table
            // and comes back unchanged.
            if (string.IsNullOrWhiteSpace(productName))
            {
                productName = deviceModel;
            }
            return productName;
        }

        #endregion
    }
}

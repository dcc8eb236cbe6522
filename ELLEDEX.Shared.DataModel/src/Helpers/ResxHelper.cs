using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace ELLEDEX.Shared.DataModel.Helpers
{
    public static class ResxHelper
    {
        /// <summary>
        /// Setup ResourceType to use the given culture, and use a ResourceManager override to retrieve string
        /// resources from overrideDictionary as the primary source or fall back to defaults in Resx if no
        /// entry is found.
        /// </summary>
        /// <param name="resourceType">
        /// Resource Type </param>
        /// <param name="overrideDictionary">
        /// Strings keyed by their resource identifier.</param>
        /// <param name="cultureInfo">
        /// The culture info to use for the ResourceType (this is a property of ResourceType).</param>
        /// <param name="overrideSuffix">
        /// Text appended to every string taken from overrideDictionary.</param>
        public static void SetupResxOverride(
            Type resourceType,
            Dictionary<string, string> overrideDictionary,
            CultureInfo cultureInfo,
            string overrideSuffix = null)
        {
            FieldInfo resourceManField = resourceType.GetField(
                "resourceMan",
                BindingFlags.NonPublic | BindingFlags.Static);

            // Set ResourceManager Override to read string values from overrideDictionary first
            // and then fallback on default values
            // if no entry matching the ResourceManager.GetString found from overrideDictionary.
            if (
                resourceManField != null)
            {
                // The base name is the one the generated class's own ResourceManager uses (the
                // embedded .resources name), which need not be the type's full name.
                resourceManField.SetValue(null, new ResourceManagerOverride(
                    overrideDictionary,
                    ((ResourceManager)resourceType.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static).GetValue(null)).BaseName,
                    resourceType.Assembly,
                    overrideSuffix));
            }

            // Change current culture on resource type
            FieldInfo resourceCultureField = resourceType.GetField("resourceCulture", BindingFlags.NonPublic | BindingFlags.Static);
            resourceCultureField.SetValue(null, cultureInfo);
        }

        /// <summary>
        /// Specialized ResourceManger used by SetupResxOverride
        /// to read strings from overrideDictionary as primary source
        /// and fallback on Resx resources if string key is not found
        /// in overrideDictionary.
        /// </summary>
        private class ResourceManagerOverride : ResourceManager
        {
            /// <summary>
            /// Init with overrideDictionary
            /// </summary>
            /// <param name="overrideDictionary">
            /// A dictionary containing strings keyed by their resource
            /// identifier (defined in Resx).
            /// </param>
            public ResourceManagerOverride(
                Dictionary<string, string> overrideDictionary,
                string baseName,
                Assembly assembly,
                string overrideSuffix = null
                ) : base(baseName, assembly)
            {
                _overrideDictionary = overrideDictionary;
                _overrideSuffix = overrideSuffix;
            }

            public override string GetString(
                string name,
                CultureInfo culture)
            {
                string value = null;
                if (_overrideDictionary?.TryGetValue(name, out value) ?? false)
                {
                    return value + _overrideSuffix;
                }
                else
                {
                    return base.GetString(name, culture);
                }
            }

            Dictionary<string, string> _overrideDictionary;
            string _overrideSuffix;
        }
    }
}

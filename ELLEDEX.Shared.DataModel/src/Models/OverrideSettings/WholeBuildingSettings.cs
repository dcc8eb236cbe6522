using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Models.OverrideSettings
{
    /// <summary>
    /// Whole-building rules parsed from a pipe-separated override; each missing or unparsable field
    /// falls back to the same default the parameterless constructor uses.
    /// </summary>
    public class WholeBuildingSettings: IOverrideArgumentSettings<WholeBuildingSettings>
    {
        #region properties
        /// <summary>
        /// boolean inclusive end date rule
        /// </summary>
        public readonly bool _inclusiveEnd;

        /// <summary>
        /// tenant threshold
        /// </summary>
        public readonly int _tenantThreshold;

        /// <summary>
        /// usage threshold
        /// </summary>
        public readonly int _usageThreshold;

        /// <summary>
        /// days back
        /// </summary>
        public readonly int _daysBack;
        
        /// <summary>
        /// boolean show all tenant requests - true/false
        /// </summary>
        public readonly bool _showAllTenantRequests;

        /// <summary>
        /// impersonated auth message - a message that is displayed when an admin of a MF impersonates a tenant
        /// </summary>
        public readonly string _impersonatedAuthMessage;

        /// <summary>
        /// admin block message - a message that is displayed when a tenant block occurs while an admin is impersonating
        /// </summary>
        public readonly string _adminBlockMessage;

        /// <summary>
        /// boolean flag to apply policy at whole building level
        /// </summary>
        public readonly bool _applyPolicyAtWholeBuildingLevel;

        /// <summary>
        /// location group block level
        /// </summary>
        public readonly WholeBuildingLocationGroupBlockLevel _locationGroupBlockLevel;

        /// <summary>
        /// flag to determine if sub-sets of a location group can be blocked or not
        /// </summary>
        public readonly bool _allowBlockedSubSets;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public WholeBuildingSettings()
        {
            // These defaults must stay in step with the fallbacks in Init, or an empty override
            // and a default instance would differ.
            _inclusiveEnd = false;
            _tenantThreshold = 4;
            _usageThreshold = 50;
            _daysBack = 40;
            _showAllTenantRequests = false;
            _impersonatedAuthMessage = null;
            _adminBlockMessage = null;
            _applyPolicyAtWholeBuildingLevel = false;
            _locationGroupBlockLevel = WholeBuildingLocationGroupBlockLevel.System;
            _allowBlockedSubSets = false;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public WholeBuildingSettings(bool inclusiveEnd, int tenantThreshold, int usageThreshold, int daysBack, bool showAllTenantRequests, string impersonatedAuthMessage, string adminBlockMessage, bool applyPolicyAtWholeBuildingLevel, WholeBuildingLocationGroupBlockLevel locationGroupBlockLevel, bool allowBlockedSubSets)
        {
            _inclusiveEnd = inclusiveEnd;
            _tenantThreshold = tenantThreshold;
            _usageThreshold = usageThreshold;
            _daysBack = daysBack;
            _showAllTenantRequests = showAllTenantRequests;
            _impersonatedAuthMessage = impersonatedAuthMessage;
            _adminBlockMessage = adminBlockMessage;
            _applyPolicyAtWholeBuildingLevel = applyPolicyAtWholeBuildingLevel;
            _locationGroupBlockLevel = locationGroupBlockLevel;
            _allowBlockedSubSets = allowBlockedSubSets;
        }
        #endregion

        #region methods

        /// <summary>
        /// Method returns settings instance created from the ctor argument.
        /// </summary>
        /// <param name="argument"></param>
        /// <returns><see cref="WholeBuildingSettings"/></returns>
        public WholeBuildingSettings Init(string argument)
        {
            // A null argument gives the defaults, as an empty one does.
            string[] args = argument?.Split('|') ?? new string[0];
            bool inclusiveEnd = args.Length > 0 && bool.TryParse(args[0], out var inclusive) ? inclusive : false;
            int tenantThreshold = args.Length > 1 && int.TryParse(args[1], out var tenant) ? tenant : 4;
            int usageThreshold = args.Length > 2 && int.TryParse(args[2], out var usage) ? usage : 50;
            int daysBack = args.Length > 3 && int.TryParse(args[3], out var days) ? days : 40;
            bool showAllTenantRequests = args.Length > 4 && bool.TryParse(args[4], out var allRequests) ? allRequests : false;
            // The message fields are taken as raw text, so an empty field gives an empty string,
            // not null.
            string impersonatedAuthMessage = (args.Length > 5) ? args[5] : null;
            string adminBlockMessage = (args.Length > 6) ? args[6] : null;
            bool applyPolicyAtWholeBuildingLevel = args.Length > 7 && bool.TryParse(args[7], out var applyPolicy) ? applyPolicy : false;
            // A failed parse falls back to enum value 0, which matches the default constructor
            // only if System is 0.
            WholeBuildingLocationGroupBlockLevel locationGroupBlockLevel = args.Length > 8 && Enum.TryParse(args[8], out WholeBuildingLocationGroupBlockLevel level) ? level : 0;
            bool allowBlockedSubSets = args.Length > 9 && bool.TryParse(args[9], out var subSet) ? subSet : false;

            // Builds a new instance; the instance this is called on stays unchanged.
            return new WholeBuildingSettings(
                inclusiveEnd,
                tenantThreshold,
                usageThreshold,
                daysBack,
                showAllTenantRequests,
                impersonatedAuthMessage,
                adminBlockMessage,
                applyPolicyAtWholeBuildingLevel,
                locationGroupBlockLevel,
                allowBlockedSubSets);
        }

        #endregion
    }
}

/*
 * Per-utility settings for the action challenge feature, inheriting BaseSetting and made of on/off
 * switches, labels and links.
 */
using Newtonsoft.Json;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using Mobile.Models.Settings;

namespace Mobile.Models.Utility
{
    public class ActionChallengeSettings : BaseSetting, IActionChallengeSettings
    {
        public bool ActionsEnabled { get; set; }
        public bool HasActionChallengeCause { get; set; }
        public string SurveyUrl { get; set; }
        public string MarkerType { get; set; }
        public string AvailableActionsHeaderLabel { get; set; }
        public string ImageUrl { get; set; }
        /// <summary>
        /// False by default, so when the value is absent the favorite button is not hidden.
        /// </summary>
        public bool HideFavoriteActionButton { get; set; }
    }
}

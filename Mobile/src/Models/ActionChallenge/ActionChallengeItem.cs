/*
 * ActionChallengeItem holds one challenge's settings, its causes, its actions, completed-action
 * records grouped under int keys, and point and enrolment figures. ActionChallengeResponse carries
 * a status, an error message and a list of these items. Both JSON constructors receive concrete
 * element types and copy them into new lists typed by the shared interfaces. A collection that is
 * missing from the input stays null instead of becoming empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Contracts.ActionChallenge;
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using Newtonsoft.Json;

namespace Mobile.Models.ActionChallenge
{
    public class ActionChallengeItem : IActionChallengeItem
    {
        /// <summary>
        /// The concrete parameter types let Newtonsoft.Json build the interface-typed collections.
        /// </summary>
        [JsonConstructor]
        public ActionChallengeItem(Dictionary<int, List<MeterGroupActionCompleteItem>> causeDictionary, List<ActionChallengeCauseItem> causes, List<ActionItem> actions)
        {
            // A new dictionary is built with the same keys, and each list is copied to an
            // interface-typed list; a null list under a key stays null.
            CauseDictionary = causeDictionary?.ToDictionary(kv => kv.Key, kv => kv.Value?.Cast<IMeterGroupActionCompleteItem>().ToList());
            Causes = causes?.Cast<IActionChallengeCauseItem>().ToList();
            Actions = actions?.Cast<IActionItem>().ToList();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool Active { get; set; }
        public string ProgressEnrollmentHtml { get; set; }
        public decimal? PointsPerDollar { get; set; }
        public int? UserId { get; set; }
        public string PostEnrollmentProgressHtml { get; set; }
        public bool MeterGroupSpecific { get; set; }
        public int? MaxHouseholdParticipants { get; set; }
        public string MobileDescription { get; set; }
        public string MobileLearnMore { get; set; }
        public bool LeaderboardEligible { get; set; }
        public int TotalMaximumPoints { get; set; }
        public bool ShowAllActions { get; set; }
        public Dictionary<int, List<IMeterGroupActionCompleteItem>> CauseDictionary { get; set; }
        public List<IActionChallengeCauseItem> Causes { get; set; }
        public List<IActionItem> Actions { get; set; }
        /// <summary>
        /// The public setters let callers replace any collection or figure after construction.
        /// </summary>
        public int SelectedActionChallengeCauseId { get; set; }
        public double MeterGroupTotalPointsEarned { get; set; }
        public int NumberOfEnrolled { get; set; }
        public double CommunityAverage { get; set; }
        public int HighestMeterGroupPointValue { get; set; }
    }

    public class ActionChallengeResponse : IActionChallengeResponse
    {
        [JsonConstructor]
        public ActionChallengeResponse(List<ActionChallengeItem> actionChallengeItems)
        {
            // Same copy for the top-level list: a null list in gives a null list out.
            ActionChallengeItems = actionChallengeItems?.Cast<IActionChallengeItem>().ToList();
        }

        public ActionChallengeResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public List<IActionChallengeItem> ActionChallengeItems { get; set; }
    }
}

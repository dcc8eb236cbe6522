/*
 * Shapes one challenge: its dates, points rate, enrollment limits, HTML and mobile text, and
 * leaderboard settings. It also carries figures for one meter group, such as points earned,
 * enrollment count and the community average. The response returns a list of these with a status
 * and an error message.
 */
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using System.Collections.Generic;
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IActionChallengeItem
    {
        int Id { get; set; }
        string Name { get; set; }
        DateTime? StartDate { get; set; }
        DateTime? EndDate { get; set; }
        bool Active { get; set; }
        string ProgressEnrollmentHtml { get; set; }
        decimal? PointsPerDollar { get; set; }
        int? UserId { get; set; }
        string PostEnrollmentProgressHtml { get; set; }
        bool MeterGroupSpecific { get; set; }
        int? MaxHouseholdParticipants { get; set; }
        string MobileDescription { get; set; }
        string MobileLearnMore { get; set; }
        bool LeaderboardEligible { get; set; }
        int TotalMaximumPoints { get; set; }
        bool ShowAllActions { get; set; }
        /// <summary>
        /// Groups IMeterGroupActionCompleteItem records under an int key; a Dictionary keeps one
        /// list per key, so adding the same key twice throws.
        /// </summary>
        Dictionary<int, List<IMeterGroupActionCompleteItem>> CauseDictionary { get; set; }
        List<IActionChallengeCauseItem> Causes { get; set; }
        List<IActionItem> Actions { get; set; }
        int SelectedActionChallengeCauseId { get; set; }
        /// <summary>
        /// Points earned and the community average are double, while TotalMaximumPoints and
        /// HighestMeterGroupPointValue are int, so comparisons between them mix floating and
        /// integer values.
        /// </summary>
        double MeterGroupTotalPointsEarned { get; set; }
        int NumberOfEnrolled { get; set; }
        double CommunityAverage { get; set; }
        int HighestMeterGroupPointValue { get; set; }
    }

    public interface IActionChallengeResponse
    {
        ActionChallengeResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        List<IActionChallengeItem> ActionChallengeItems { get; set; }
    }
}

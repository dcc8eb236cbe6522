/*
 * ActionItem describes an action of a challenge: front and back text, points, an optional repeat
 * interval, feature and active dates, and an optional link button and question set. ActionResponse
 * wraps a status, an error message and a list of these actions, copied by its JSON constructor
 * into an interface-typed list, or left null when none was given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Contracts.ActionChallenge;
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using Newtonsoft.Json;

namespace Mobile.Models.ActionChallenge
{
    public class ActionItem : IActionItem
    {
        public long Id { get; set; }
        public int ActionChallengeId { get; set; }
        public string Title { get; set; }
        public string ImagePath { get; set; }
        public int Points { get; set; }
        public string Category { get; set; }
        public string DescriptionFront { get; set; }
        public int? RepeatDays { get; set; }
        public DateTime? FeatureStartDate { get; set; }
        public DateTime? FeatureEndDate { get; set; }
        public string TitleBack { get; set; }
        public string DescriptionBack { get; set; }
        /// <summary>
        /// StartDate always has a value, while EndDate, the feature dates and RepeatDays may be
        /// null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool Active { get; set; }
        public string MarkerDescription { get; set; }
        public int? UserId { get; set; }
        public string LinkButtonURL { get; set; }
        public string LinkButtonText { get; set; }
        public int? QuestionSetId { get; set; }
    }

    public class ActionResponse : IActionResponse
    {
        [JsonConstructor]
        public ActionResponse(List<ActionItem> actionItems)
        {
            ActionItems = actionItems?.Cast<IActionItem>().ToList();
        }

        public ActionChallengeResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public List<IActionItem> ActionItems { get; set; }
    }
}

/*
 * Shapes one action inside a challenge, with front and back text, a points value, optional repeat
 * days, feature dates and link button fields, plus a response returning a list of actions.
 */
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IActionItem
    {
        /// <summary>
        /// Id is long while ActionChallengeId is int; the requests and records that name an action
        /// by ActionId also use long.
        /// </summary>
        long Id { get; set; }
        int ActionChallengeId { get; set; }
        string Title { get; set; }
        string ImagePath { get; set; }
        int Points { get; set; }
        string Category { get; set; }
        string DescriptionFront { get; set; }
        int? RepeatDays { get; set; }
        DateTime? FeatureStartDate { get; set; }
        DateTime? FeatureEndDate { get; set; }
        string TitleBack { get; set; }
        string DescriptionBack { get; set; }
        /// <summary>
        /// StartDate is required while EndDate is nullable, so an action may have no end date.
        /// </summary>
        DateTime StartDate { get; set; }
        DateTime? EndDate { get; set; }
        bool Active { get; set; }
        string MarkerDescription { get; set; }
        int? UserId { get; set; }
        string LinkButtonURL { get; set; }
        string LinkButtonText { get; set; }
        int? QuestionSetId { get; set; }
    }

    public interface IActionResponse
    {
        ActionChallengeResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        List<IActionItem> ActionItems { get; set; }
    }
}

/*
 * Shapes one challenge cause and the response that returns a list of them with a status and error
 * message. Each cause points back to its challenge through ActionChallengeId.
 */
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IActionChallengeCauseItem
    {
        int Id { get; set; }
        int ActionChallengeId { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string ImageUrl { get; set; }
        string LinkText { get; set; }
        /// <summary>
        /// ModalContentId and UserId are nullable, so either may be absent on a stored cause.
        /// </summary>
        int? ModalContentId { get; set; }
        DateTime CreatedDate { get; set; }
        int? UserId { get; set; }
    }

    public interface IActionChallengeCausesResponse
    {
        ActionChallengeResponseStatus Status { get; set; }
        string ErrorMessage { get; set; }
        List<IActionChallengeCauseItem> ActionChallengeCauseItems { get; set; }
    }
}

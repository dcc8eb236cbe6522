/*
 * Plain data for one cause of an action challenge, tied to it by ActionChallengeId, with display
 * text, an image, link text, an optional modal content id and creation details.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.ActionChallenge;

namespace Mobile.Models.ActionChallenge
{
    public class ActionChallengeCauseItem : IActionChallengeCauseItem
    {
        public int Id { get; set; }
        public int ActionChallengeId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ImageUrl { get; set; }
        public string LinkText { get; set; }
        public int? ModalContentId { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? UserId { get; set; }
    }
}

/*
 * Groups action challenge options: an enable flag, a cause flag, survey and image URLs, a marker
 * type, a header label and a flag that hides the favorite button.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
    public interface IActionChallengeSettings
    {
        bool ActionsEnabled { get; set; }
        bool HasActionChallengeCause { get; set; }
        string SurveyUrl { get; set; }
        string MarkerType { get; set; }
        string AvailableActionsHeaderLabel { get; set; }
        string ImageUrl { get; set; }
        bool HideFavoriteActionButton { get; set; }
    }
}

/*
 * Favorite request with the same two ids as the completion request: a long action id and an int
 * meter group id.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IAddMeterGroupActionFavoriteRequest
    {
        long ActionId { get; set; }
        int MeterGroupId { get; set; }
    }
}

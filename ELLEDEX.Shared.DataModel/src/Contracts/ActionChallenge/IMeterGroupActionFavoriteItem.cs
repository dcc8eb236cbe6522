/*
 * Links a meter group to a favorited action by long ActionId, with a required user id and creation
 * date.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IMeterGroupActionFavoriteItem
    {
        int MeterGroupId { get; set; }
        long ActionId { get; set; }
        int UserId { get; set; }
        DateTime CreatedDate { get; set; }
    }
}

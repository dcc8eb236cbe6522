/*
 * Request to mark an action as a favorite for a meter group, by ids.
 */
using ELLEDEX.Shared.DataModel.Contracts.ActionChallenge;

namespace Mobile.Models.ActionChallenge
{
    public class AddMeterGroupActionFavoriteRequest : IAddMeterGroupActionFavoriteRequest
    {
        public long ActionId { get; set; }
        public int MeterGroupId { get; set; }
    }
}

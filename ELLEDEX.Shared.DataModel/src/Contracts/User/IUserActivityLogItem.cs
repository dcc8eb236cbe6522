/*
 * Describes one logged activity: its id, a nullable consumer id, the Activity, the user IP string,
 * the timestamp, the utility id and the acting IUserItem.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUserActivityLogItem
    {
        int Id { get; set; }
        long? ConsumerId { get; set; }
        Activity Activity { get; set; }
        string UserIp { get; set; }
        System.DateTime TimeStamp { get; set; }
        IUserItem UserItem { get; set; }
        int UtilityId { get; set; }

    }
}

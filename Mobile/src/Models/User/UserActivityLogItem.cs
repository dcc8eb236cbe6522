/*
 * One entry of a user's activity log: the user, the activity, the IP address, the time stamp and
 * the utility id.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.User
{
    public class UserActivityLogItem : IUserActivityLogItem
    {
        /// <summary>
        /// The concrete parameter type lets Newtonsoft.Json build the interface-typed user.
        /// </summary>
        [Newtonsoft.Json.JsonConstructor]
        public UserActivityLogItem(UserItem userItem)
        {
            // A null or absent user in the JSON leaves UserItem null.
            UserItem = userItem;
        }

        public int Id { get; set; }
        public long? ConsumerId { get; set; }
        public Activity Activity { get; set; }
        public string UserIp { get; set; }
        public DateTime TimeStamp { get; set; }
        public IUserItem UserItem { get; set; }
        public int UtilityId { get; set; }
        /// <summary>
        /// Computed on each read from Activity via GetName and has no setter, so Newtonsoft.Json
        /// writes it when serializing but never sets it.
        /// </summary>
        public string ActivityName { get { return Activity.GetName(); } }
    }
}

/*
 * Favorite actions of meter groups, each linking a meter group to an action with the user and the
 * creation date, returned with a status and an error message. The JSON constructor receives
 * concrete items and copies them into a new interface-typed list; a missing list stays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Contracts.ActionChallenge;
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using Newtonsoft.Json;

namespace Mobile.Models.ActionChallenge
{
    public class MeterGroupActionFavoriteItem : IMeterGroupActionFavoriteItem
    {
        public int MeterGroupId { get; set; }
        public long ActionId { get; set; }
        public int UserId { get; set; }
        public DateTime CreatedDate { get; set; }
    }

    public class MeterGroupActionFavoriteResponse : IMeterGroupActionFavoriteResponse
    {
        [JsonConstructor]
        public MeterGroupActionFavoriteResponse(List<MeterGroupActionFavoriteItem> meterGroupActionFavoriteItems)
        {
            MeterGroupActionFavoriteItems = meterGroupActionFavoriteItems?.Cast<IMeterGroupActionFavoriteItem>().ToList();
        }

        public ActionChallengeResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public List<IMeterGroupActionFavoriteItem> MeterGroupActionFavoriteItems { get; set; }
    }
}

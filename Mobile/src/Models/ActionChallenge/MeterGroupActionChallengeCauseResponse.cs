/*
 * Causes chosen for meter groups, each linking a meter group to a challenge cause with the user
 * and the creation date, returned under a status and an error message. The JSON constructor copies
 * the concrete items into a new list typed by the shared interface. As a result, the property
 * holds its own list, separate from the one the serializer built, and a missing list stays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Contracts.ActionChallenge;
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using Newtonsoft.Json;

namespace Mobile.Models.ActionChallenge
{
    public class MeterGroupActionChallengeCauseItem : IMeterGroupActionChallengeCauseItem
    {
        public int MeterGroupId { get; set; }
        public int ActionChallengeCauseId { get; set; }
        public int UserId { get; set; }
        public DateTime CreatedDate { get; set; }
    }

    public class MeterGroupActionChallengeCauseResponse : IMeterGroupActionChallengeCauseResponse
    {
        [JsonConstructor]
        public MeterGroupActionChallengeCauseResponse(List<MeterGroupActionChallengeCauseItem> meterGroupActionChallengeCauseItems)
        {
            MeterGroupActionChallengeCauseItems = meterGroupActionChallengeCauseItems?.Cast<IMeterGroupActionChallengeCauseItem>().ToList();
        }

        public ActionChallengeResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public List<IMeterGroupActionChallengeCauseItem> MeterGroupActionChallengeCauseItems { get; set; }
    }
}

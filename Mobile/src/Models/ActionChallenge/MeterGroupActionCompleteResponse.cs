/*
 * Completed-action records for meter groups, each with the action, its points, the completion date
 * and an optional user and energy marker id; the response adds a status and an error message.
 * MeterGroupActionCompleteItem is also the element type that ActionChallengeItem's constructor
 * reads for its CauseDictionary lists. The JSON constructor copies the items into an
 * interface-typed list, which stays null when absent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ELLEDEX.Shared.DataModel.Contracts.ActionChallenge;
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using Newtonsoft.Json;

namespace Mobile.Models.ActionChallenge
{
    public class MeterGroupActionCompleteItem : IMeterGroupActionCompleteItem
    {
        public long Id { get; set; }
        public int MeterGroupId { get; set; }
        public long ActionId { get; set; }
        public int Points { get; set; }
        public DateTime CompletedDate { get; set; }
        public int? UserId { get; set; }
        public int? EnergyMarkerId { get; set; }
    }

    public class MeterGroupActionCompleteResponse : IMeterGroupActionCompleteResponse
    {
        [JsonConstructor]
        public MeterGroupActionCompleteResponse(List<MeterGroupActionCompleteItem> meterGroupActionCompleteItems)
        {
            MeterGroupActionCompleteItems = meterGroupActionCompleteItems?.Cast<IMeterGroupActionCompleteItem>().ToList();
        }

        public ActionChallengeResponseStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public List<IMeterGroupActionCompleteItem> MeterGroupActionCompleteItems { get; set; }
    }
}

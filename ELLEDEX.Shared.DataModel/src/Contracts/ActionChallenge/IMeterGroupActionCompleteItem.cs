/*
 * Records one completed action for a meter group. It uses long ids for the record and the action,
 * the points awarded and the completion time. UserId and EnergyMarkerId are nullable.
 */
using ELLEDEX.Shared.DataModel.Enumerations.ActionChallenge;
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IMeterGroupActionCompleteItem
    {
        long Id { get; set; }
        int MeterGroupId { get; set; }
        long ActionId { get; set; }
        int Points { get; set; }
        DateTime CompletedDate { get; set; }
        int? UserId { get; set; }
        int? EnergyMarkerId { get; set; }
    }
}

/*
 * Links a meter group to a chosen cause, with a user id and creation date; here UserId is a
 * non-nullable int.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.ActionChallenge
{
    public interface IMeterGroupActionChallengeCauseItem
    {
        int MeterGroupId { get; set; }
        int ActionChallengeCauseId { get; set; }
        int UserId { get; set; }
        DateTime CreatedDate { get; set; }
    }
}

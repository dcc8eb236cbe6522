/*
 * Links a user to a meter group with a SecondaryPermission and a creation date. ExpirationDate,
 * CreatedByUserId and ImpersonatedConsumerIdWithoutUserId are nullable, so each may be absent.
 */
using System;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUserMeterGroupItem
    {
        int UserId { get; set; }
        string UserEmailAddress { get; set; }
        long? ImpersonatedConsumerIdWithoutUserId { get; set; }
        int MeterGroupId { get; set; }
        string MeterGroupPropertyName { get; set; }
        int? CreatedByUserId { get; set; }
        SecondaryPermission Permission { get; set; }
        DateTime CreatedDate { get; set; }
        DateTime? ExpirationDate { get; set; }
    }
}

/*
 * Links one user to one meter group with a SecondaryPermission, and records the creator's id, the
 * creation date and an optional expiration date.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.User
{
    public class UserMeterGroupItem : IUserMeterGroupItem
    {
        public int UserId { get; set; }
        public string UserEmailAddress { get; set; }
        public long? ImpersonatedConsumerIdWithoutUserId { get; set; }
        public int MeterGroupId { get; set; }
        public string MeterGroupPropertyName { get; set; }
        public int? CreatedByUserId { get; set; }
        public SecondaryPermission Permission { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? ExpirationDate { get; set; }
    }
}

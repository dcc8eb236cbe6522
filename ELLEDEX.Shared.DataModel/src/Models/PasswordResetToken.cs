/*
 * Holds a user id, a user-history id and an optional expiration for a password reset. The
 * constructor sets all three, and the setters stay public.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    public class PasswordResetToken
    {
        public PasswordResetToken(int userId, int userHistoryId, DateTime? expiration)
        {
            UserId = userId;
            UserHistoryId = userHistoryId;
            Expiration = expiration;
        }

        public int UserId { get; set; }
        public int UserHistoryId { get; set; }
        public DateTime? Expiration { get; set; }
    }
}

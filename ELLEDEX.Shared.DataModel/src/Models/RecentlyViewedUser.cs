/*
 * Flat serializable record of an account number and its display form, an email address, a name,
 * three numeric ids, and a selection date held as text.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class RecentlyViewedUser
    {
        public string AccountNumber { get; set; }
        public string AccountNumberDisplay { get; set; }
        public string EmailAddress { get; set; }
        public string Name { get; set; }
        public long AccountServiceLocationId { get; set; }
        public long ConsumerId { get; set; }
        public int UserId { get; set; }
        public string SelectionDate { get; set; }
    }
}

/*
 * Pairs a user's email and account number with a consumer id and an expiration time.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models.ExternalClientIntegration.WeatherBug
{
    public class UserCredentials
    {
        public string EmailAddress { get; set; }
        public string AccountNumber { get; set; }
        public long ConsumerId { get; set; }
        public DateTime Expiration { get; set; }
    }
}

/*
 * Fields of an account link request: account number, name, registration code and an optional
 * consumer id.
 */
using ELLEDEX.Shared.DataModel.Contracts.Account;

namespace Mobile.Models.Account
{
    public class AccountLinkRequest : IAccountLinkRequest
    {
        public string AccountNumber { get; set; }
        public string Name { get; set; }
        public string RegistrationCode { get; set; }
        public long? ConsumerId { get; set; }
    }
}

/*
 * Requests linking an account by number, name and registration code. The consumer id may be null.
 */
using System;
namespace ELLEDEX.Shared.DataModel.Contracts.Account
{
    public interface IAccountLinkRequest
    {
        string AccountNumber { get; set; }
        string Name { get; set; }
        string RegistrationCode { get; set; }
        Nullable<long> ConsumerId { get; set; }
    }
}

/*
 * Lists a registered user's email with last-login and creation dates, either of which may be null.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IRegisteredUserInfo
    {
        string EmailAddress { get; set; }
        DateTime? LastLoginDate { get; set; }
        DateTime? CreatedDate { get; set; }
    }
}

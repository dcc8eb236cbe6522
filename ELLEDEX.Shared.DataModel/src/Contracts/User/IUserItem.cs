/*
 * Identifies a user by int id and email, together with the user's role items.
 */
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUserItem
    {
        int Id { get; set; }
        string EmailAddress { get; set; }
        List<IUserRoleItem> UserRoleItems { get; set; }
    }
}

/*
 * A user with an id, an email address and roles; the interface-typed role list has no JSON
 * constructor to build it.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Contracts.User;

namespace Mobile.Models.User
{
    public class UserItem : IUserItem
    {
        public int Id { get; set; }
        public string EmailAddress { get; set; }
        public List<IUserRoleItem> UserRoleItems { get; set; }
    }
}

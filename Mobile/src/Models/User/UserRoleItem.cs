/*
 * A named role and the list of privileges it holds.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace Mobile.Models.User
{
    public class UserRoleItem : IUserRoleItem
    {
        public string RoleName { get; set; }
        public List<Privilege> RolePrivileges { get; set; }
    }
}

/*
 * Names a role and lists its Privilege values.
 */
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUserRoleItem
    {
        string RoleName { get; set; }
        List<Privilege> RolePrivileges { get; set; }
    }
}

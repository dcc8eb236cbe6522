/*
 * Holds a role's short id, its name and the list of privileges it grants.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class BasicRole
    {
        public Int16 Id { get; set; }

        public string Name { get; set; }

        public List<BasicPrivilege> Privileges { get; set; }
    }
}

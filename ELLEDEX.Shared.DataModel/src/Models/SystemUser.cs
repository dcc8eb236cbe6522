/*
 * Serializable record of a system user account. It holds the id, username, display name, creation
 * and last-login times, login count, assigned roles and whether the password has expired.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models
{
    [Serializable]
    public class SystemUser
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string Name { get; set; }
        public System.DateTime CreatedDate { get; set; }
        public System.DateTime LastLogin { get; set; }
        public int LoginCount { get; set; }
        public List<BasicRole> Roles { get; set; }
        public bool PasswordExpired { get; set; }
    }
}

using ELLEDEX.Shared.DataModel.Contracts.Consumer;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Models.Consumer;
using Newtonsoft.Json;
using System.Linq;

namespace Mobile.Models
{
    /// <summary>
    /// Account model. Privilege checks treat holding SuperUser (full access) as holding every privilege.
    /// </summary>
    public class UserInfo : IUserInfo
    {
        [JsonConstructor]
        public UserInfo(UserInfo impersonatedUser = null, ConsumerInfo impersonatedConsumerWithoutUser = null, User.UserMeterGroupItem[] userMeterGroups = null)
        {
            ImpersonatedUser = impersonatedUser;
            ImpersonatedConsumerWithoutUser = impersonatedConsumerWithoutUser;
            UserMeterGroups = userMeterGroups;
        }

        public int? UserId { get; set; }
        public string EmailAddress { get; set; }
        public string SecretQuestion { get; set; }
        public Privilege[] Privileges { get; set; }

        public IUserInfo ImpersonatedUser { get; set; }
        public IConsumerInfo ImpersonatedConsumerWithoutUser { get; set; }
        public IUserMeterGroupItem[] UserMeterGroups { get; set; }

        public bool SystemMessagingEnabled { get; set; }
        public bool PasswordExpired { get; set; }
        public bool DeleteUserAllowed { get; set; }

        /// <summary>
        /// Any privilege at all marks the user as a CSR. A null or empty array means not.
        /// </summary>
        public bool IsCsr()
        {
            return Privileges?.Length > 0;
        }

        /// <summary>
        /// SuperUser grants every privilege. A null Privileges array grants none, including
        /// SuperUser.
        /// </summary>
        public bool HasPrivilege(Privilege privilegeRequested)
        {
            return (Privileges?.Contains(Privilege.SuperUser) ?? false) || (Privileges?.Contains(privilegeRequested) ?? false);
        }

        public bool HasPrivileges(Privilege[] privilegesRequested)
        {
            // True when the user holds SuperUser, when nothing is requested (null or empty),
            // or when every requested privilege is held.
            return (Privileges?.Contains(Privilege.SuperUser) ?? false) || !(privilegesRequested?.Any() ?? false) || (privilegesRequested?.All(p => Privileges?.Contains(p) ?? false) ?? false);
        }
    }
}

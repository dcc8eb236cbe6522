/*
 * Describes a user: a nullable id, email, secret question, privileges, meter group links, and
 * flags for messaging, password expiry and deletion. ImpersonatedUser is itself an IUserInfo, so
 * the type allows nesting, and a consumer can be impersonated without any user.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUserInfo
    {
        int? UserId { get; set; }
        string EmailAddress { get; set; }
        string SecretQuestion { get; set; }
        Privilege[] Privileges { get; set; }
        IUserInfo ImpersonatedUser { get; set; }
        Consumer.IConsumerInfo ImpersonatedConsumerWithoutUser { get; set; }
        IUserMeterGroupItem[] UserMeterGroups { get; set; }
        bool SystemMessagingEnabled { get; set; }
        bool PasswordExpired { get; set; }
        bool DeleteUserAllowed { get; set; }
    }
}

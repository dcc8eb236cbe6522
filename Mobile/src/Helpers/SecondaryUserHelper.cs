using System.Linq;
using ELLEDEX.Shared.DataModel.Contracts.User;
using ELLEDEX.Shared.DataModel.Enumerations;
using Mobile.Models;

namespace Mobile.Helpers
{
    /// <summary>
    /// Answers whether the subject user (the impersonated user, else the signed-in one) reaches the
    /// selected property (until one is selected, the property kept for this utility and user, which
    /// is the one about to be shown) through another user's grant, and with which permissions.
    /// </summary>
    public static class SecondaryUserHelper
    {
        private static IUserInfo _subjectUser;
        private static UserInfo _identityUser;

        public static void Initialize(UserInfo identityUser)
        {
            _identityUser = identityUser;
            _subjectUser = identityUser?.ImpersonatedUser ?? identityUser;
        }

        /// <summary>
        /// True when the subject user's grants include the selected property.
        /// </summary>
        public static bool IsSecondaryUser()
        {
            return GetGrant() != null;
        }

        /// <summary>
        /// A primary user holds every permission; a secondary user those of the grant.
        /// </summary>
        public static bool HasSecondaryPermission(SecondaryPermission permission)
        {
            var grant = GetGrant();
            return grant == null || grant.Permission.HasFlag(permission);
        }

        private static IUserMeterGroupItem GetGrant()
        {
            var selectedPropertyId = GlobalSettings.Instance.SelectedProperty?.Id
                ?? (_identityUser == null ? null : GlobalSettings.Instance.GetSelectedPropertyIdFromCache(_identityUser));
            return _subjectUser?.UserMeterGroups?.FirstOrDefault(g => selectedPropertyId != null && g.MeterGroupId == selectedPropertyId && g.UserId == _subjectUser.UserId);
        }
    }
}

using Mobile.Common.Services;
using Mobile.Helpers;
using MM.Services.Contracts;
using Xamarin.Forms;

[assembly: Dependency(typeof(UXPrivilegeService))]

namespace Mobile.Common.Services
{
    /// <summary>
    /// On while a service user acts for a customer (an impersonated user or a consumer without one).
    /// </summary>
    public class UXPrivilegeService : IUXPrivilegeService
    {
        public bool EnableUXPrivilegesSetting => ImpersonationHelper.IsImpersonatingUser() || ImpersonationHelper.IsImpersonatingConsumerWithoutUser();
    }
}

using System.Web;

using Forms9Patch;

using ELLEDEX.Shared.Models;

using Mobile.DependencyServices;
using Mobile.Models;
using Mobile.ViewModels;
using Mobile.WebAPIs.Services;

using Xamarin.Essentials;
using Xamarin.Forms;

namespace Mobile.Views
{
    /// <summary>
    /// This page handles user login.
    /// </summary>
    public partial class LoginPage
    {
    }
}

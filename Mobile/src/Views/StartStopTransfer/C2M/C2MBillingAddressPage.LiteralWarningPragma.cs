#pragma warning disable CA1303 // Do not pass literals as localized parameters

using Mobile.ViewModels.StartStopTransfer.C2M;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MBillingAddressPage : ContentPage
    {
    }
}

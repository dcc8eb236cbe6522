using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mobile.ViewModels.StartStopTransfer.C2M;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MAddressDateConfirmPage : ContentPage
    {
    }
}

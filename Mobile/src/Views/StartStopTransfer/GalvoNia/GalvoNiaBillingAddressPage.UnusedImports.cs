using Mobile.ViewModels.StartStopTransfer.GalvoNia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GalvoNiaBillingAddressPage : ContentPage
    {
    }
}

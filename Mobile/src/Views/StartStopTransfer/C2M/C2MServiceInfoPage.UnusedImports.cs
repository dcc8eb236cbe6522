using Mobile.ViewModels.StartStopTransfer.C2M;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MServiceInfoPage : ContentPage
    {
    }
}

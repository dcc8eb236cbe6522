using Xamarin.Forms;

namespace Mobile.Views.StartStopTransfer.C2M
{
    public partial class C2MServiceInfoSearchPage : ContentPage
    {
    }
}

/*
 * Builds a Xamarin.Forms page from compiled XAML, hides its navigation bar, and hands the page to
 * the injected view model for binding.
 */
using Mobile.ViewModels.StartStopTransfer.GalvoNia;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.GalvoNia;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class GalvoNiaBillingAddressPage : ContentPage
{
    public GalvoNiaBillingAddressPage(GalvoNiaBillingAddressPageViewModel vm)
    {
        InitializeComponent();
        NavigationPage.SetHasNavigationBar(this, false);
        // Comes after InitializeComponent, which creates the XAML-defined controls.
        vm.BindToPage(this);
    }
}

/*
 * Code-behind for a XAML page whose constructor loads the compiled markup, hides the navigation
 * bar and passes the page to the view model it is given.
 */
using Mobile.Services;
using Mobile.ViewModels;
using Mobile.ViewModels.Items;
using Mobile.ViewModels.StartStopTransfer;
using Mobile.ViewModels.StartStopTransfer.C2M;
using Mobile.ViewModels.StartStopTransfer.Controls;
using Mobile.Views.StartStopTransfer.C2M;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MServiceInfoPage : ContentPage
    {
        public C2MServiceInfoPage(C2MServiceInfoPageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);
            // This runs after InitializeComponent, so the elements defined in the markup already
            // exist when the view model receives the page.
            vm.BindToPage(this);
        }
    }
}

/*
 * Builds the flow's final screen from its compiled XAML, hides the navigation bar, and hands the
 * page to the view model passed to its constructor.
 */
namespace Mobile.Views.StartStopTransfer.C2M {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [Xamarin.Forms.Xaml.XamlCompilationAttribute(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class C2MFinalPage : global::Xamarin.Forms.ContentPage {
        
        public C2MFinalPage(global::Mobile.ViewModels.StartStopTransfer.C2M.C2MFinalPageViewModel vm) {
            this.InitializeComponent();
            global::Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);
            // Runs last, once InitializeComponent has built the XAML elements, so the view model
            // receives a fully built page.
            vm.BindToPage(this);
        }
    }
}

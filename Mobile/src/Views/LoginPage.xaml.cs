/*
 * Login page that keeps content inside the iOS safe area and has the view model bind itself to the
 * page; the second constructor can start biometric validation once binding is done.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{ 
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        #region constructors
        public LoginPage(LoginViewModel vm)
        {
            InitializeComponent();

            On<iOS>().SetUseSafeArea(true);

            vm.BindToPage(this);
        }

        public LoginPage(LoginViewModel vm, bool validateBioMetrics)
        {
            InitializeComponent();

            On<iOS>().SetUseSafeArea(true);

            vm.BindToPage(this);

            // The cast assumes BindToPage left a LoginViewModel in BindingContext, so this must
            // run after binding.
            if (validateBioMetrics)
                ((LoginViewModel)BindingContext).ValidateBioMetricsCommand.Execute(null);
        } 
        #endregion
    } 
}

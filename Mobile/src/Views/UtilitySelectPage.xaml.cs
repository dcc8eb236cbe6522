/*
 * Code-behind for a page that exposes two localized texts, loads its XAML, applies the iOS
 * safe-area insets, hides the navigation bar, then hands itself to the given view model for
 * binding.
 */
using ELLEDEX.Globalization.Resources;
using Mobile.UITest.Lib.Models;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace Mobile.Views {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class UtilitySelectPage : ContentPage {

        #region "Properties"

        /// <summary>
        /// Each text is read from the resource class once, when the page is created.
        /// </summary>
        public string SelectUtility { get; set; } = Resource.Mobile_UtilitySelectPage_SelectUtility;

        public string PullDownToRefresh { get; set; } = Resource.Mobile_UtilitySelectPage_PullDownToRefresh;

        #endregion

        /// <summary>
        ///     Constructor
        /// </summary>
        public UtilitySelectPage (UtilitySelectViewModel vm) {
            InitializeComponent ();

            On<iOS> ().SetUseSafeArea (true);

            Xamarin.Forms.NavigationPage.SetHasNavigationBar (this, false);

            // Binding runs last, so the XAML controls already exist when the view model attaches
            // to the page.
            vm.BindToPage (this);
        }
    }
}

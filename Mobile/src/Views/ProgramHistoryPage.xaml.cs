/*
 * Builds the program history page from an injected view model, taking its navigation bar setting
 * before binding them together.
 */
using Mobile.Extensions;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgramHistoryPage : ContentPage
    {
        public ProgramHistoryPage(ProgramHistoryPageViewModel vm)
        {
            InitializeComponent();
            // The bar setting is read only once here, so later changes to HasNavigationBar are not
            // applied.
            NavigationPage.SetHasNavigationBar(this, vm.HasNavigationBar);
            vm.BindToPage(this);
        }
    }
}

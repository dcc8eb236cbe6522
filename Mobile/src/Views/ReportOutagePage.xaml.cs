/*
 * Sets up the outage-report page from its view model, which controls the navigation bar, binds
 * itself to the page and gets a callback that scrolls to the top.
 */
using Mobile.ViewModels;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReportOutagePage : ContentPage
    {
        public ReportOutagePage(ReportOutagePageViewModel vm) {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, vm.HasNavigationBar);
            vm.BindToPage(this);
            vm.ResetScrollView = ResetScrollViewAsync;
        }

        private Task ResetScrollViewAsync() {
            // The animated scroll is started but not awaited, so callers continue before it
            // finishes.
            ScrollView.ScrollToAsync(0, 0, true);

            return Task.CompletedTask;
        }
    }
}

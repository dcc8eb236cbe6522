/*
 * The constructor binds the given view model to this page, hides the navigation bar, and gives the
 * view model a callback that scrolls the page's list to an item.
 */
using System.Threading.Tasks;
using Mobile.ViewModels.Items.StartStopTransfer.Shared;
using Mobile.ViewModels.StartStopTransfer.C2M;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MServiceInfoSearchPage : ContentPage
    {
        public C2MServiceInfoSearchPage(C2MServiceInfoSearchPageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            vm.BindToPage(this);
            // Lets the view model request scrolling without holding the list view.
            vm.ScrollToSelectedItem = ScrollToSelectedItem;
        }

        private Task ScrollToSelectedItem(ServiceLocationItemViewModel item)
        {
            // A null item scrolls nothing.
            if (item != null)
            {
                ListView.ScrollTo(item, ScrollToPosition.MakeVisible, false);
            }

            return Task.CompletedTask;
        }
    }
}

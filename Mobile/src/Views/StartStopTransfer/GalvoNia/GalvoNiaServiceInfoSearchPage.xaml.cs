/*
 * Shows the service-location search screen without a navigation bar, binds its view model to the
 * page, and gives the view model a callback that scrolls the list to a chosen location item.
 */
using Mobile.ViewModels.Items.StartStopTransfer.Shared;
using Mobile.ViewModels.StartStopTransfer.GalvoNia;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.GalvoNia
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GalvoNiaServiceInfoSearchPage
    {
        public GalvoNiaServiceInfoSearchPage(GalvoNiaServiceInfoSearchPageViewModel vm)
        {
            InitializeComponent();
            NavigationPage.SetHasNavigationBar(this, false);

            vm.BindToPage(this);
            vm.ScrollToSelectedItem = ScrollToSelectedItem;
        }

        private Task ScrollToSelectedItem(ServiceLocationItemViewModel item)
        {
            // A null item leaves the list unscrolled. The scroll runs unanimated, so an already
            // completed task is returned.
            if (item != null)
            {
                ListView.ScrollTo(item, ScrollToPosition.MakeVisible, false);
            }
            return Task.CompletedTask;
        }
    }
}

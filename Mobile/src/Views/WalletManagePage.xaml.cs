/*
 * Code-behind for the wallet management page: it binds the view model to the page and gives the
 * view model a callback that swipes a chosen wallet item in the page's list.
 */
using Mobile.ViewModels;
using Mobile.ViewModels.Items;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ELLEDEX.Globalization.Resources;


namespace Mobile.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WalletManagePage : ContentPage {
        public WalletManagePage( WalletManagePageViewModel vm ) {
            InitializeComponent();

            vm.BindToPage( this );

            vm.SwipeItem = SwipeItemAsync;
        }

        Task SwipeItemAsync( WalletItemViewModel item ) {
            // Swipes by the list's offset negated; the call is not awaited, so a completed task is
            // returned.
            ListView.SwipeItem( item, ListView.SwipeOffset * -1 );
            return Task.CompletedTask;
        }
    }
}

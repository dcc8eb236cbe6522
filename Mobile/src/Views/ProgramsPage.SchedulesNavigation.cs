/*
 * Page code-behind that, when a program item is tapped, opens the schedules page and broadcasts
 * that item's Id under the ProgramSelected messenger key.
 */
using Mobile.Helpers;
using Mobile.Helpers.Selectors;
using Mobile.Services;
using Mobile.Services.Interfaces;
using Mobile.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgramsPage : ContentPage
    {
        public ProgramsPage()
        {
            InitializeComponent();
        }

        void OnProgramItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Not awaited, so the message below is sent before navigation finishes.
            NavigationService.NavigateToAsync<SchedulesPage>();

            // The cast expects every tapped item to be a ProgramItemViewModel; any other item type
            // throws here.
            MessagingCenter.Send(this, Enums.MessengerKeys.ProgramSelected, ((ViewModels.Items.ProgramItemViewModel)e.Item).Id);
        }
    }
}

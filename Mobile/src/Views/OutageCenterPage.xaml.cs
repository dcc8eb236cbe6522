using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    /// <summary>
    /// The outage services of the selected property: report an outage, or open the utility's
    /// outage map.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OutageCenterPage : ContentPage
    {
        public OutageCenterPage(OutageCenterPageViewModel vm)
        {
            InitializeComponent();

            // Read only once here, so later model changes leave the bar as is.
            NavigationPage.SetHasNavigationBar(this, vm.HasNavigationBar);
            vm.BindToPage(this);
        }
    }
}

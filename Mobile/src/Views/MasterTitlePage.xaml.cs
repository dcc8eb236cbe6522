using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    /// <summary>
    /// The main screen after sign-in: the side menu (MasterSideMenuPage) as the flyout over the
    /// tabbed pages (MasterPageDetail).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MasterTitlePage : FlyoutPage
    {
        public MasterTitlePage()
        {
            InitializeComponent();
            Flyout = new MasterSideMenuPage();
            Detail = new MasterPageDetail(new MasterPageDetailViewModel());
        }
    }
}

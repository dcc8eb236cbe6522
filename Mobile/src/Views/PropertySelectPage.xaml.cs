using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    /// <summary>
    /// The list of the user's properties to choose from; what a choice does is up to the view
    /// model's callbacks.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PropertySelectPage : ContentPage
    {
        public PropertySelectPage(PropertySelectPageViewModel vm)
        {
            InitializeComponent();
            vm.BindToPage(this);
        }
    }
}

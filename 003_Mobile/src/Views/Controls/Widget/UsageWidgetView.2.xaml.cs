using Mobile.Models.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls.Widget
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UsageWidgetView : ContentView
    {

    }
}

using MobileDataModel;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.ViewModels.Items;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountSelector : ContentView
    {
    }
}

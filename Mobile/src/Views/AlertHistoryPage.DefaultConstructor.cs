/*
 * Gives the alert history page a parameterless constructor that builds its XAML-defined layout.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    public partial class AlertHistoryPage : ContentPage
    {
        public AlertHistoryPage()
        {
            InitializeComponent();
        }
    }
}

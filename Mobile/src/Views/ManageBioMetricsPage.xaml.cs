/*
 * Code-behind that builds the XAML-compiled page and, each time it appears, awaits its view
 * model's initialization.
 */
using Mobile.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    /// <summary>
    /// This page manage biometrics.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManageBioMetricsPage : ContentPage
    {
        public ManageBioMetricsPage()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            // BindingContext is never set in this class, so it must already hold this view model
            // type; any other non-null type makes the cast throw.
            var manageBioMetricsViewModel = (ManageBioMetricsViewModel)BindingContext;
            await manageBioMetricsViewModel.InitializeAsync(null);
        }
    }
}

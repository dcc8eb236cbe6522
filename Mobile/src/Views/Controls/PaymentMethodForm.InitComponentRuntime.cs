/*
 * Builds this view's content at runtime by parsing its XAML markup onto the current instance.
 */
using Mobile.ViewModels.Controls;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentMethodForm : ContentView
    {
        private void __InitComponentRuntime()
        {
            // The XAML is looked up by this type and applied to this instance.
            Extensions.LoadFromXaml(this, typeof(PaymentMethodForm));
        }
    }
}

using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    /// <summary>
    /// The forgotten-password page: account and email, then the secret question.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ForgotPassword : ContentPage
    {
        public ForgotPassword(ForgotPasswordViewModel vm)
        {
            InitializeComponent();
            vm.BindToPage(this);
        }
    }
}

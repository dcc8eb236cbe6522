using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    /// <summary>
    /// The question set of an action: each question with its answer form and the done button.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActionQuestionSetPage : ContentPage
    {
        public ActionQuestionSetPage(ActionQuestionSetPageViewModel vm)
        {
            InitializeComponent();
            vm.BindToPage(this);
        }
    }
}

/*
 * Code-behind for a Xamarin.Forms content view whose layout is compiled from its XAML markup.
 */
namespace Mobile.Views.Controls
{
    using System.CodeDom.Compiler;
    using Mobile.Models.PropertyInfo;
    using Mobile.ViewModels.Controls;
    using Syncfusion.SfNumericTextBox.XForms;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuestionAnswerForm : ContentView
    {
        public QuestionAnswerForm()
        {
            // Builds the child elements from the compiled XAML; without this call the view stays
            // empty.
            this.InitializeComponent();
        }
    }
}

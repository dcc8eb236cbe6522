using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    /// <summary>
    /// Shows the bill its view model loads as a PDF document.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PdfViewerPage : ContentPage
    {
        public PdfViewerPage(PdfViewerViewModel vm)
        {
            InitializeComponent();
            vm.BindToPage(this);
        }
    }
}

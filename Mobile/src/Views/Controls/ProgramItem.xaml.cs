using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    /// <summary>
    /// One program on the programs page; its BindingContext is a ProgramItemViewModel.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgramItem : ContentView
    {
        public ProgramItem()
        {
            InitializeComponent();
        }
    }
}

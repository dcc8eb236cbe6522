/*
 * Code-behind for a Xamarin.Forms content view whose controls are declared in compiled XAML
 * markup.
 */
namespace Mobile.Views.Controls
{
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute (global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ActionChallengeAbout : global::Xamarin.Forms.ContentView
    {
        public ActionChallengeAbout ()
        {
            // Loads the controls declared in the XAML; without this call the view shows none of
            // them.
            InitializeComponent ();
        }
    }
}

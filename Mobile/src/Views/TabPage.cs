/*
 * Code-behind for a compiled-XAML page that hides its navigation bar after loading.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
  [XamlCompilation( XamlCompilationOptions.Compile )]
  public partial class TabPage : ContentPage
  {
    public TabPage()
    {
      InitializeComponent();
      NavigationPage.SetHasNavigationBar( this, false );
    }
  }
}

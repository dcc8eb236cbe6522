/*
 * Builds a page from compiled XAML, hides its navigation bar, and hands the page to the supplied
 * view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.GalvoNia
    {
    [XamlCompilation(XamlCompilationOptions.Compile)]
public partial class GalvoNiaServiceInfoPage : ContentPage
    {
    public GalvoNiaServiceInfoPage(ViewModels.StartStopTransfer.GalvoNia.GalvoNiaServiceInfoPageViewModel vm)
        {
        InitializeComponent();
        NavigationPage.SetHasNavigationBar(this, false);
        // Runs after InitializeComponent, so the XAML-defined content already exists when the view
        // model receives the page.
        vm.BindToPage(this);
        }
    }
    }

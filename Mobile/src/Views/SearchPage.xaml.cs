/*
 * Builds the search page from its XAML, sets its list's row template and navigation bar from the
 * given view model, then hands the page to that view model.
 */
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SearchPage : ContentPage
    {
        public SearchPage(SearchPageViewModel vm)
        {
            // This must run first, because it creates SearchListView, which is used below.
            InitializeComponent();

            // Each row of results is built by LoadDataTemplate.
            SearchListView.ItemTemplate = new DataTemplate(LoadDataTemplate);

            NavigationPage.SetHasNavigationBar(this, vm.HasNavigationBar);

            vm.BindToPage(this);
        }
    }
}

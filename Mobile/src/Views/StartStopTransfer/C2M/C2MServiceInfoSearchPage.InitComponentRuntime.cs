/*
 * Loads the page from its XAML and looks up the list control by name, then configures any attached
 * view model of the matching type: the view model gets a reference to the page, its RowSelected
 * event is routed to the list's handler, and ServiceZipCode is seeded from ZipCode.
 */
using Mobile.Controllers;
using Mobile.Enums;
using Mobile.Infrastructure.Logging;
using Mobile.Resources;
using Mobile.ViewModels.Items.StartStopTransfer.Shared;
using Mobile.ViewModels.StartStopTransfer.C2M;
using Syncfusion.DataSource.Extensions;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlFilePath("Views/StartStopTransfer/C2M/C2MServiceInfoSearchPage.xaml")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MServiceInfoSearchPage : ContentPage
    {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::Mobile.Views.Controls.ValdeToListView ListView;

        public C2MServiceInfoSearchPage()
        {
            InitializeComponent();

            // Each binding-context change to a matching view model subscribes the list handler
            // again, so assigning the same view model twice delivers RowSelected twice.
            BindingContextChanged += C2MServiceInfoSearchPage_BindingContextChanged;
        }

        private void __InitComponentRuntime()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(C2MServiceInfoSearchPage));
            // ListView is null until this lookup runs, and the binding-context handler
            // dereferences it.
            ListView = this.FindByName<global::Mobile.Views.Controls.ValdeToListView>("ListView");
        }

        private void C2MServiceInfoSearchPage_BindingContextChanged(object sender, EventArgs e)
        {
            if (BindingContext is C2MServiceInfoSearchPageViewModel viewModel)
            {
                viewModel.Self = this;
                viewModel.RowSelected += ListView.ListView_RowSelected;
                viewModel.ServiceZipCode = viewModel.ZipCode;
            }
        }
    }
}

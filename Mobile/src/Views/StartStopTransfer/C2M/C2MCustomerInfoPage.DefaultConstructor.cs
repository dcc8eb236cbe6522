/*
 * Builds the customer info page from its compiled XAML, then sets the page title from the
 * localized strings resource.
 */
using Mobile.Events;
using Mobile.Helpers;
using Mobile.Helpers.Markup;
using Mobile.ViewModels.StartStopTransfer.C2M;
using ELLEDEX.Shared.DataModel;
using Syncfusion.ListView.XForms;
using Syncfusion.ListView.XForms.Control.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MCustomerInfoPage : ContentPage
    {
        #region Constructors

        public C2MCustomerInfoPage()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so this value replaces any Title the XAML sets.
            Title = Strings.CustomerInfoPage_Title;
        }

        #endregion
    }
}

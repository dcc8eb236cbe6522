using Mobile.ViewModels;
using Mobile.ViewModels.PayArrange;
using ELLEDEX.Shared.DataModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.PayArrange
{
    /// <summary>
    /// View for the finished payment arrangement
    /// </summary>
    public partial class PayArrangeFinishPage : ContentPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PayArrangeFinishPage()
        {
            // MediumSize and LabelStyle must exist in application resources when this runs, or
            // page loading fails.
            InitializeComponent();
            // Set after the controls exist so bindings resolve against this view model.
            BindingContext = new PayArrangeFinishPageViewModel();
        }
    }
}

/*
 * Supplies the page's pending-file template, which creates one StartStopTransferPendingFile
 * control for each bound item and places it in grid row 4.
 */
using Mobile.Resources;
using Mobile.Services;
using Mobile.ViewModels.StartStopTransfer.C2M;
using Mobile.ViewModels.StartStopTransfer.Controls;
using Mobile.Views.StartStopTransfer.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.StartStopTransfer.C2M
{
    // Learn more about making custom code visible in the Xamarin.Forms previewer
    // by visiting https://aka.ms/xamarinforms-previewer
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class C2MSummaryPage : ContentPage
    {
        /// <summary>
        /// The expression-bodied getter builds a new DataTemplate on every read, so repeated reads
        /// give distinct template instances.
        /// </summary>
        private static DataTemplate PendingFileTemplate => new DataTemplate(() =>
        {
            var pendingFile = new StartStopTransferPendingFile
            {
                Margin = new Thickness(0, 5, 10, 5)
            };
            Grid.SetRow(pendingFile, 4);
            // The "." path sets the control's binding context to the item the template is applied
            // to.
            pendingFile.SetBinding(BindableObject.BindingContextProperty, ".");
            return pendingFile;
        });
    }
}

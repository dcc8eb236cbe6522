/*
 * Builds a data template whose factory creates one StartStopTransferPendingFile view per item,
 * places it in grid row 4 with fixed margins, and binds it to that item.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Mobile.Resources.Versioning;
using Mobile.ViewModels.StartStopTransfer.GalvoNia;
using Mobile.Views.StartStopTransfer.Controls;
namespace Mobile.Views.StartStopTransfer.GalvoNia{
    public partial class GalvoNiaRequestSummaryPage : global::Xamarin.Forms.ContentPage{

        private DataTemplate CreatePendingFileTemplate(){
            return new DataTemplate(() => {
                var pendingFile = new StartStopTransferPendingFile();
                pendingFile.SetValue(Grid.RowProperty, 4);
                pendingFile.Margin = new Thickness(0, 5, 10, 5);
                // The path "." makes the item object itself the view's binding context, rather
                // than one of its properties.
                pendingFile.SetBinding(BindableObject.BindingContextProperty, new Binding("."));
                return pendingFile;
            });
        }
    }
}

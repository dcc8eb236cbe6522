using Xamarin.Forms;
using Xamarin.Essentials;

using Mobile.Core;
using Mobile.ViewModels;

using MMModels = ELLEDEX.Shared.DataModel;

using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.SfPdfViewer.XForms;
using Syncfusion.ListView.XForms;
using Syncfusion.SfTabView.XForms;
using Syncfusion.Data;
using Syncfusion.Licensing;
using Mobile.Models;
using Syncfusion.Data.Extensions;
using Syncfusion.SfNumericTextBox.XForms;
using P42.Utils;

using static Mobile.Core.Globals.Helpers;
using Mobile.Models.Notification;

namespace Mobile.Views
{
    public partial class AlertsPage : ContentPage
    {

    }
}

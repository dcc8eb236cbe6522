/*
 * Code-behind for a page that builds its XAML layout, opens a download address from a static
 * view-model property when a button is clicked, and, when its data grid loads, stores that grid in
 * a static view-model property and sets its header background.
 */
using System;
using Forms9Patch;
using Mobile.Services;
using Mobile.ViewModels;
using ELLEDEX.Shared.DataModel;
using ELLEDEX.Shared.DataModel.Objects.Goals;
using ELLEDEX.Shared.NetworkOperations.Requests;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProgramHistoryPage : ContentPage
    {
        public ProgramHistoryPage()
        {
            // Creates the elements declared in XAML, including dataGrid, which the grid-loaded
            // handler stores.
            InitializeComponent();
        }

        void OnGoToDownloadClicked(object sender, EventArgs e)
        {
            // The address is read when the button is clicked, so the value it opens is whatever
            // the static property holds at that moment.
            Window.Open(ProgramHistoryPageViewModel.AProofOfPurchaseTitledPdfUrl);
        }

        /// <summary>
        /// The first load stores this page's grid as the shared instance; later loads replace
        /// that stored grid with this page's grid.
        /// </summary>
        void OnDataGridLoaded(object sender, SfDataGridLoadedEventArgs e)
        {
            if (ProgramHistoryPageViewModel.SfDataGrid == null)
            {
                ProgramHistoryPageViewModel.SfDataGrid = dataGrid;
                // Styling goes through the stored reference, which at this point is this page's
                // grid.
                ProgramHistoryPageViewModel.SfDataGrid.DefaultStyle.HeaderStyle.BackgroundColor = Color.FromHex("edf5ff");
            }
            else
            {
                ProgramHistoryPageViewModel.SfDataGrid = dataGrid;
                ProgramHistoryPageViewModel.SfDataGrid.DefaultStyle.HeaderStyle.BackgroundColor = Color.FromHex("edf5ff");
            }
        }
    }
}

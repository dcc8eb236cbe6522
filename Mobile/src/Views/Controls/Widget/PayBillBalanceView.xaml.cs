/*
 * Shows a widget for the ExplorePageWidget it is bound to, fetching it from the resource API only
 * when that item has none stored yet. A binding context change triggers the load, and IsBusy and
 * LoadedWidget raise change notifications so the XAML can show progress and bind the result.
 * Failures are reported to App Center Crashes instead of being thrown.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mobile.Models;
using Mobile.Models.Widget;
using Mobile.Services;
using Mobile.Helpers;
using Newtonsoft.Json;
using Microsoft.AppCenter.Crashes;
using Mobile.Models.Contracts.Widget;

namespace Mobile.Views.Controls.Widget
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayBillBalanceView : ContentView
    {
        public readonly ResourceAPI _resourceApi;

        private bool _isBusy = false;
        private IWidget _loadedWidget;

        public PayBillBalanceView()
        {
            InitializeComponent();
            // The API client is built once per view, with the user token current at construction.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
        }

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }
        public IWidget LoadedWidget
        {
            get => _loadedWidget;
            set
            {
                _loadedWidget = value;
                OnPropertyChanged(nameof(LoadedWidget));
            }
        }

        /// <summary>
        /// This is async void, so exceptions cannot reach a caller; the catch below reports them
        /// instead.
        /// </summary>
        protected override async void OnBindingContextChanged()
        {
            try
            {
                IsBusy = true;
                
                base.OnBindingContextChanged();

                if (BindingContext != null)
                {
                    // The cast assumes an ExplorePageWidget, and any other type throws
                    // InvalidCastException, which the catch reports.
                    var widget = (((ExplorePageWidget)BindingContext).LoadedWidget);
                    if (widget == null)
                    {
                        // Storing the fetched widget back on the binding context lets a later
                        // rebind of the same item skip this request.
                        widget = await _resourceApi.GetWidgetAsync(
                                GlobalSettings.Instance.SelectedProperty.Id,
                                ((ExplorePageWidget)BindingContext).ServiceType,
                                ((ExplorePageWidget)BindingContext).WidgetType);
                    }
                    ((ExplorePageWidget)BindingContext).LoadedWidget = widget;
                    LoadedWidget = widget;
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
            }
            finally
            {
                // Runs even when the fetch fails or the context is null, so the busy flag is
                // always cleared.
                IsBusy = false;
            }
        }
    }
}

/*
 * Shows a widget taken from its ExplorePageWidget binding context, fetching it from the resource
 * API only when the context has none yet. Each binding-context change sets IsBusy, stores the
 * widget back on the context and in LoadedWidget, reports any exception to App Center, and clears
 * IsBusy in finally.
 */
using System;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.Data;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.Models.Widget;
using Mobile.Models.Contracts.Widget;
using Mobile.Services;
using Microsoft.AppCenter.Crashes;
using Mobile.Helpers;
using Mobile.Models.Account;
using Xamarin.Essentials;

namespace Mobile.Views.Controls.Widget {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PeakDemandEventsView : ContentView {

        #region fields

        public readonly ResourceAPI _resourceApi;

        bool _isBusy = false;

        IWidget _loadedWidget;

        #endregion

        #region constructors

        public PeakDemandEventsView() {
            InitializeComponent();
            // The client keeps whatever user token GlobalSettings held when this view was built.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
        }

        #endregion

        #region properties

        public bool IsBusy {
            get { return _isBusy; }
            set {
                _isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        public IWidget LoadedWidget {
            get { return _loadedWidget; }
            set {
                _loadedWidget = value;
                OnPropertyChanged(nameof(LoadedWidget));
            }
        }

        #endregion

        #region methods

        /// <summary>
        /// As an async void override, callers never await it, so failures are caught here.
        /// </summary>
        protected override async void OnBindingContextChanged() {
            try {
                IsBusy = true;
                base.OnBindingContextChanged();

                if (BindingContext != null) {
                    var loadedWidget = (BindingContext as ExplorePageWidget).LoadedWidget;

                    // Only an empty context triggers a request, using the currently selected
                    // property's id.
                    if (loadedWidget == null) {
                        loadedWidget = await _resourceApi.GetWidgetAsync(
                            serviceType: (BindingContext as ExplorePageWidget).ServiceType,
                            type: (BindingContext as ExplorePageWidget).WidgetType, propertyId: GlobalSettings.Instance.SelectedProperty.Id);
                    }

                    (BindingContext as ExplorePageWidget).LoadedWidget = loadedWidget;
                    // Writing back to the context means a later rebind reuses this widget instead
                    // of fetching it again.
                    LoadedWidget = loadedWidget;
                }
            }
            catch (Exception ex) {
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
            }
            finally {
                // Runs after success or failure.
                IsBusy = false;
            }
        }

        #endregion
    }
}

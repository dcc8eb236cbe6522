/*
 * Shows one explore-page widget, fetching it through ResourceAPI whenever the binding context
 * changes, unless the bound ExplorePageWidget already holds a loaded widget. The result is written
 * back to that ExplorePageWidget, so binding the same item again reuses it instead of fetching
 * again. LoadedWidget and IsBusy raise property-changed notifications for bindings. Any exception
 * during the load is reported to App Center Crashes and not rethrown.
 */
using System;
using Microsoft.AppCenter.Crashes;
using Mobile.Helpers;
using Mobile.Models.Widget;
using Mobile.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls.Widget
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PeakTimeRebateWidgetView : ContentView
    {
        public readonly ResourceAPI _resourceApi;
        private bool _isBusy = false;
        private Models.Contracts.Widget.IWidget _loadedWidget;

        public PeakTimeRebateWidgetView()
        {
            this.InitializeComponent();

            // The API client is built once, with the user token current at construction time.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
        }
        
        public bool IsBusy
        {
            get
            {
                return _isBusy;
            }
            set
            {
                _isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        public Models.Contracts.Widget.IWidget LoadedWidget 
        {
            get { return _loadedWidget; }
            set {
                _loadedWidget = value;
                OnPropertyChanged(nameof(LoadedWidget));
            }
        }

        /// <summary>
        /// As async void, control returns to Forms at the await. The finally clears IsBusy even
        /// when the load fails.
        /// </summary>
        protected override async void OnBindingContextChanged()
        {
            try
            {
                IsBusy = true;

                base.OnBindingContextChanged();

                if (this.BindingContext != null)
                {
                    // A binding context that is not an ExplorePageWidget throws
                    // InvalidCastException, which the catch below tracks.
                    Models.Contracts.Widget.IWidget loadedWidget = ((ExplorePageWidget)BindingContext).LoadedWidget;

                    //check that there isn't alreait a loaded widget
                    if (loadedWidget == null)
                    {
                        // The request uses the selected property's id plus the bound item's
                        // service type, widget type and content id.
                        loadedWidget = await this._resourceApi.GetWidgetAsync(
                            GlobalSettings.Instance.SelectedProperty.Id,
                            ((ExplorePageWidget)BindingContext).ServiceType,
                            ((ExplorePageWidget)BindingContext).WidgetType,
                            ((ExplorePageWidget)BindingContext).WidgetContentId);
                    }

                    ((ExplorePageWidget)BindingContext).LoadedWidget = loadedWidget;

                    this.LoadedWidget = loadedWidget;
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}

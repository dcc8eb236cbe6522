/*
 * When its binding context changes, the view takes the ExplorePageWidget from it and shows its
 * widget. If no widget is cached there, it fetches one from the resource API for the selected
 * property, then stores it back on the context so later rebinds reuse it. IsBusy stays true while
 * this runs.
 */
using Mobile.Helpers;
using Mobile.Models.Widget;
using Mobile.Services;

using Microsoft.AppCenter.Crashes;

using Mobile.Models.Contracts.Widget;
using Mobile.Models;

using Syncfusion.SfChart.XForms;
using Syncfusion.SfGauge.XForms;
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls.Widget
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UsageWidgetView : ContentView
    {
        public readonly ResourceAPI _resourceApi;
        private IWidget _loadedWidget;
        private bool _isBusy = false;
        public bool IsBusy { get { return _isBusy; } set { _isBusy = value; OnPropertyChanged(nameof(IsBusy)); } }

        public IWidget LoadedWidget { get { return _loadedWidget; } set { _loadedWidget = value; OnPropertyChanged(nameof(LoadedWidget)); } }

        public UsageWidgetView()
		{
			InitializeComponent();
            // The API client is built once, with the user token current at construction.
            _resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
        }

        protected override async void OnBindingContextChanged()
		{
            try
            {
                IsBusy = true;
                base.OnBindingContextChanged();

                if (BindingContext != null)
                {
                    // A context that is not an ExplorePageWidget makes this cast throw, which is
                    // caught below.
                    var loadedWidget = ((ExplorePageWidget)BindingContext).LoadedWidget;
                    if (loadedWidget == null)
                    {
                        // Fetched only on the first bind. The result is cached on the context.
                        loadedWidget = await _resourceApi.GetWidgetAsync(GlobalSettings.Instance.SelectedProperty.Id, ((ExplorePageWidget)BindingContext).ServiceType, ((ExplorePageWidget)BindingContext).WidgetType);
                    }
                    ((ExplorePageWidget)BindingContext).LoadedWidget = loadedWidget;
                    LoadedWidget = loadedWidget;
                }
            }
            catch (Exception ex)
            {
                // The error is reported, not rethrown, so LoadedWidget keeps its previous value.
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
            }
            finally
            {
                // This reset also runs after a failure or a null context.
                IsBusy = false;
            }
        }
    }
}

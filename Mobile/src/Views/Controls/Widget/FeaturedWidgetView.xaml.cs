/*
 * Shows one featured widget for the item bound to it, fetching the widget through ResourceAPI only
 * when the item does not already hold one. On each binding change it sets IsBusy, loads or reuses
 * the widget, caches it on the item and exposes it through LoadedWidget for bindings, then clears
 * IsBusy.
 */
using System;
using Mobile.Helpers;
using Mobile.Models.Contracts.Widget;
using Mobile.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls.Widget
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeaturedWidgetView : ContentView
    {
        public readonly ResourceAPI _resourceApi;
        private IWidget _loadedWidget;

        private bool _isBusy = false;
        public FeaturedWidgetView()
        {
            InitializeComponent();
            // The token is read once, when the view is constructed.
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
        /// Because this is async void and nothing awaits it, every exception has to be caught here.
        /// </summary>
        protected override async void OnBindingContextChanged()
        {
            try
            {
                IsBusy = true;
                base.OnBindingContextChanged();
                if (BindingContext != null)
                {
                    // A context of any other type throws here; the catch below reports it.
                    var context = (Models.Widget.ExplorePageWidget)BindingContext;
                    var widget =  context.LoadedWidget;
                    if (widget == null)
                    {
                        widget = await _resourceApi.GetWidgetAsync(GlobalSettings.Instance.SelectedProperty.Id, context.ServiceType, context.WidgetType, context.WidgetContentId);
                    }
                    // Caching on the item lets a later binding to it skip the fetch.
                    context.LoadedWidget = widget;
                    // If the view was rebound during the await, the older result is not shown.
                    if (!ReferenceEquals(BindingContext, context))
                        return;
                    LoadedWidget = widget;
                }
                

            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
            }
            finally
            {
                IsBusy = false;
            }
            
        }
    }
}

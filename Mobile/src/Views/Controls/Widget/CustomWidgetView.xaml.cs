namespace Mobile.Views.Controls.Widget
{
    using System;
    using Mobile.Helpers;
    using Mobile.Models.Contracts.Widget;
    using Mobile.Models.Widget;
    using Mobile.Services;
    using Microsoft.AppCenter.Crashes;

    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// The custom widget view.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CustomWidgetView : ContentView
    {
        /// <summary>
        /// Gets the resource API service.
        /// </summary>
        public readonly ResourceAPI _resourceApi;

        /// <summary>
        /// Gets or sets a value indicating whether is busy.
        /// </summary>
        private bool _isBusy = false;

        /// <summary>
        /// Gets or sets the loaded widget.
        /// </summary>
        private IWidget _loadedWidget;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomWidgetView"/> class.
        /// </summary>
        public CustomWidgetView()
        {
            this.InitializeComponent();
            // The token is read once, when the view is built.
            this._resourceApi = new ResourceAPI(GlobalSettings.Instance.UserToken);
        }

        /// <summary>
        /// Gets or sets a value indicating whether is busy.
        /// </summary>
        public bool IsBusy
        {
            get => this._isBusy;
            set
            {
                this._isBusy = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets the loaded widget.
        /// </summary>
        public IWidget LoadedWidget
        {
            get => this._loadedWidget;
            set
            {
                this._loadedWidget = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Load the widget when the binding context is changed injected with Explore Page Widget.
        /// </summary>
        protected override async void OnBindingContextChanged()
        {
            // An async void override cannot pass exceptions to its caller, so every failure,
            // including a context that is not an ExplorePageWidget, is reported here.
            try
            {
                this.IsBusy = true;
                base.OnBindingContextChanged();
                if (this.BindingContext != null)
                {
                    var item = (ExplorePageWidget)this.BindingContext;
                    var widget = item.LoadedWidget;

                    // Fetch only when the bound ExplorePageWidget holds no widget yet. The result
                    // is stored back on it, so rebinding the same item reuses it without another
                    // request.
                    widget ??= await this._resourceApi.GetWidgetAsync(
                        GlobalSettings.Instance.SelectedProperty.Id,
                        ((ExplorePageWidget)this.BindingContext).ServiceType,
                        ((ExplorePageWidget)this.BindingContext).WidgetType,
                        ((ExplorePageWidget)this.BindingContext).WidgetContentId);

                    item.LoadedWidget = widget;

                    // The label, image and gesture command parameters bind to this property
                    // through x:Reference.
                    if (ReferenceEquals(this.BindingContext, item))
                    {
                        this.LoadedWidget = widget;
                    }
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, CrashHelper.CaptureUserInformation());
            }
            finally
            {
                // This runs on failure or a null context too, so the spinner always stops.
                this.IsBusy = false;
            }
        }
    }
}

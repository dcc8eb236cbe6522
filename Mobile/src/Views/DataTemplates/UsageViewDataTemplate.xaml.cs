/*
 * Fills a usage page from its bound UsageView, and keeps the bottom sheet from fighting the
 * surrounding carousel. Each time the binding context becomes a UsageView, it redraws the chart,
 * loads weather if that setting is on, then fills the grid and the trends. While the bottom sheet
 * is being panned, the parent carousel cannot be swiped.
 */
namespace Mobile.Views.DataTemplates
{
    using System;
    using System.Collections.Generic;
    using Mobile.Models;
    using Syncfusion.XForms.TabView;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UsageViewDataTemplate : ContentView
    {
        public UsageViewDataTemplate()
        {
            this.usageList = new List<ELLEDEX.Shared.DataModel.Models.Usage.Usage>();
            this.InitializeComponent();

            // Both pan handlers cast Parent to CarouselView, so this view must sit directly inside
            // a CarouselView or the cast throws.
            this.bottomsheet.PanStarted += Bottomsheet_PanStarted;
            this.bottomsheet.PanCompleted += Bottomsheet_PanCompleted;

        }

        private void Bottomsheet_PanCompleted(object sender, EventArgs e)
        {
            ((CarouselView)this.Parent).IsSwipeEnabled = true;
        }
        private void Bottomsheet_PanStarted(object sender, EventArgs e)
        {
            ((CarouselView)this.Parent).IsSwipeEnabled = false;
        }

        protected override async void OnBindingContextChanged()
        {
            try
            {
                base.OnBindingContextChanged();

                if (this.BindingContext != null && this.BindingContext is UsageView)
                {
                    var usageView = (UsageView)this.BindingContext;

                    // Old series are cleared first so that series from an earlier context do not
                    // pile up.
                    this.usageChart.Series.Clear();
                    this.LoadUsageChart(usageView);

                    if (GlobalSettings.Instance.ShowWeather == true)
                    {
                        // The grid and trends load only after the weather call finishes.
                        await this.LoadWeather(usageView);
                    }

                    this.LoadUsageGrid(usageView);
                    this.LoadTrends(usageView);
                }
            }
            catch (Exception ex)
            {
                // Any loading failure shows its message in an alert instead of escaping this async
                // void method.
                await Application.Current.MainPage.DisplayAlert(ELLEDEX.Globalization.Resources.Resource.Mobile_ViewModelBase_DisplayAlert_TitleDefault, ex.Message, ELLEDEX.Globalization.Resources.Resource.Global_Button_OK_Uppercase);
            }
        }
    }
}

/*
 * Loads and shows the billing hub: on creation it links its view model to the page, applies theme
 * styling and logs a page analytics event. Each time it appears, it fetches billing account,
 * wallet, bank account and credit card data through the billing service, then turns off the
 * refresh and busy indicators. The back button closes open bottom sheets or opens the side menu.
 */
using ELLEDEX.Shared.Constants;
using Mobile.Services;
using Mobile.Services.Interfaces;
using Mobile.UITest.Lib.Models;
using Mobile.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BillingPage : ContentPage
    {
        public BillingPage()
        {
            // The next line casts BindingContext, so InitializeComponent must run first to create
            // it.
            InitializeComponent();
            ((BillingPageViewModel)BindingContext).BindToPage(this);

            SetAppThemePageStyling();

            LogAnalyticsBox(AnaltyicEvents.Page_Billing_Hub);
        }

        protected override async void OnAppearing()
        {
            await SafeExecution(async () =>
            {
                // The four loads run one after another, each awaited before the next starts.
                await ServiceWrapper.BillingService.GetAndStoreBillingAccountData();
                await ServiceWrapper.BillingService.GetAndStoreWalletItems();
                await ServiceWrapper.BillingService.GetAndStoreBankAccountData();
                await ServiceWrapper.BillingService.GetAndStoreCreditCardData();

                ((BillingPageViewModel)BindingContext).RefreshViewIsRefreshing = false;

                // Indicators are cleared only once all four loads in this callback have finished.
                _activityIndicator.IsRunning = false;
                ((BillingPageViewModel)BindingContext).IsBusy = false;
            });
            base.OnAppearing();
        }
        protected override bool OnBackButtonPressed()
        {
            // If any sheet is open, one press closes all four at once.
            if (((BillingPageViewModel)BindingContext).BillDeliveryBottomSheetIsVisible ||
                ((BillingPageViewModel)BindingContext).AutoPayBottomSheetIsVisible ||
                ((BillingPageViewModel)BindingContext).WalletBottomSheetIsVisible ||
                ((BillingPageViewModel)BindingContext).PayArrangeBottomSheetIsVisible)
            {
                ((BillingPageViewModel)BindingContext).BillDeliveryBottomSheetIsVisible = false;
                ((BillingPageViewModel)BindingContext).AutoPayBottomSheetIsVisible = false;
                ((BillingPageViewModel)BindingContext).WalletBottomSheetIsVisible = false;
                ((BillingPageViewModel)BindingContext).PayArrangeBottomSheetIsVisible = false;
            }
            else
            {
                // With no sheet open, the press opens the side menu instead of navigating back.
                App.MasterDetailPage.IsPresented = true;
            }
            // Returning true consumes every back press, so the platform never pops this page
            // itself.
            return true;
        }
    }
}

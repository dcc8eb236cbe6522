/*
 * Builds the billing tile's view tree in code and binds each value and visibility by property name
 * to the view model, with an overlay and a busy spinner stacked over the tile.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mobile.ViewModels.Controls;
using Mobile.Models;
using Syncfusion.SfChart.XForms;
using Syncfusion.SfGauge.XForms;
using Newtonsoft.Json;
using Plugin.PayCards;
using Mobile.Helpers.AcmHelper;
using Syncfusion.SfDataGrid.XForms;
using Syncfusion.Buttons.XForms;
using P42.Utils.Environments;
using P42.Utils;
using Syncfusion.SfPdfViewer.XForms;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Parsing;
using Syncfusion.DataSource.Extensions;

namespace Mobile.Views.Controls;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class AccountBillingTile : ContentView
{
    /// <summary>
    /// Casts BindingContext; this throws if the context is another type.
    /// </summary>
    private AccountBillingTileViewModel _ViewModel => (AccountBillingTileViewModel)BindingContext;

    /// <summary>
    /// Grid children get no row or column, so the overlay and spinner share the tile's cell and,
    /// being added later, draw on top of it.
    /// </summary>
    private void InitializeComponent()
    {
        var root = new Grid();
        root.SetBinding(AutomationIdProperty, nameof(AccountBillingTileViewModel.ItemAutomationId));

        var tile = new StackLayout();

        var outageIndicator = new StackLayout();
        outageIndicator.SetBinding(IsVisibleProperty, nameof(AccountBillingTileViewModel.HasActiveOutage));
        var outageTap = new TapGestureRecognizer();
        outageTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(AccountBillingTileViewModel.OutageStatusCommand));
        outageIndicator.GestureRecognizers.Add(outageTap);
        tile.Children.Add(outageIndicator);

        var headerLabel = new Label();
        headerLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.AccountTileHeader));
        tile.Children.Add(headerLabel);

        var consumerNameLabel = new Label();
        consumerNameLabel.SetBinding(IsVisibleProperty, nameof(AccountBillingTileViewModel.DisplayAccountNumberAndName));
        consumerNameLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.ConsumerFullName));
        tile.Children.Add(consumerNameLabel);

        var accountDetails = new StackLayout();
        accountDetails.SetBinding(IsVisibleProperty, nameof(AccountBillingTileViewModel.DisplayAccountNumberAndName));
        var accountNameLabel = new Label();
        accountNameLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.ConsumerFullName));
        accountDetails.Children.Add(accountNameLabel);
        var accountNumberLabel = new Label();
        accountNumberLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.AccountNumberDisplay));
        accountDetails.Children.Add(accountNumberLabel);
        var addressLabel = new Label();
        addressLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.Address));
        accountDetails.Children.Add(addressLabel);
        tile.Children.Add(accountDetails);

        var payBillButton = new Button();
        payBillButton.SetBinding(IsVisibleProperty, nameof(AccountBillingTileViewModel.PayBillButtonIsVisible));
        payBillButton.SetBinding(Button.CommandParameterProperty, ".");
        tile.Children.Add(payBillButton);

        var balanceDueLabel = new Label();
        balanceDueLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.BalanceDueDisplay));
        tile.Children.Add(balanceDueLabel);

        var dueOrCreditLabel = new Label();
        dueOrCreditLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.DueOrCredit));
        tile.Children.Add(dueOrCreditLabel);

        var billDueDateLabel = new Label();
        billDueDateLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.BillDueDate));
        tile.Children.Add(billDueDateLabel);

        var scheduledPayment = new StackLayout();
        scheduledPayment.SetBinding(IsVisibleProperty, nameof(AccountBillingTileViewModel.RecentScheduledPaymentIsVisible));
        var scheduledAmountLabel = new Label();
        scheduledAmountLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.RecentScheduledPaymentAmount));
        scheduledPayment.Children.Add(scheduledAmountLabel);
        var scheduledDateLabel = new Label();
        scheduledDateLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.RecentScheduledPaymentDate));
        scheduledPayment.Children.Add(scheduledDateLabel);
        tile.Children.Add(scheduledPayment);

        var autoPay = new StackLayout();
        autoPay.SetBinding(IsVisibleProperty, nameof(AccountBillingTileViewModel.AutoPayIsVisible));
        var autoPayButton = new Button();
        autoPayButton.SetBinding(Button.CommandParameterProperty, ".");
        autoPay.Children.Add(autoPayButton);
        var autoPayDescriptionLabel = new Label();
        autoPayDescriptionLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.AutoPayDescription));
        autoPay.Children.Add(autoPayDescriptionLabel);
        tile.Children.Add(autoPay);

        var viewLatestBillButton = new Button();
        viewLatestBillButton.SetBinding(IsVisibleProperty, nameof(AccountBillingTileViewModel.ViewLatestBillIsVisible));
        viewLatestBillButton.SetBinding(Button.CommandParameterProperty, ".");
        tile.Children.Add(viewLatestBillButton);

        var paperless = new StackLayout();
        paperless.SetBinding(IsVisibleProperty, nameof(AccountBillingTileViewModel.ViewPaperlessBillingIsVisible));
        var paperlessButton = new Button();
        paperlessButton.SetBinding(Button.CommandParameterProperty, ".");
        paperless.Children.Add(paperlessButton);
        var eBillingStatusLabel = new Label();
        eBillingStatusLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.EBillingStatus));
        paperless.Children.Add(eBillingStatusLabel);
        tile.Children.Add(paperless);

        var viewHistoryButton = new Button();
        viewHistoryButton.SetBinding(IsVisibleProperty, nameof(AccountBillingTileViewModel.ViewHistoryIsVisible));
        viewHistoryButton.SetBinding(Button.CommandParameterProperty, ".");
        tile.Children.Add(viewHistoryButton);

        var noticesLabel = new Label();
        noticesLabel.SetBinding(IsVisibleProperty, nameof(AccountBillingTileViewModel.HasNotices));
        noticesLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.Notices));
        tile.Children.Add(noticesLabel);

        root.Children.Add(tile);

        var overlay = new StackLayout();
        overlay.SetBinding(IsVisibleProperty, nameof(AccountBillingTileViewModel.OverlayIsVisible));
        overlay.SetBinding(OpacityProperty, nameof(AccountBillingTileViewModel.OverlayOpacity));
        var overlayMessageLabel = new Label();
        overlayMessageLabel.SetBinding(Label.TextProperty, nameof(AccountBillingTileViewModel.OverlayMessageDisplay));
        overlay.Children.Add(overlayMessageLabel);
        root.Children.Add(overlay);

        var busyIndicator = new ActivityIndicator();
        busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(AccountBillingTileViewModel.IsBusy));
        busyIndicator.SetBinding(IsVisibleProperty, nameof(AccountBillingTileViewModel.IsBusy));
        root.Children.Add(busyIndicator);

        Content = root;
    }
}

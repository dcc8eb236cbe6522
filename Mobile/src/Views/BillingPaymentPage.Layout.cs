/*
 * Builds the billing payment wizard in code. Four step forms are stacked inside a scrollable
 * pull-to-refresh area, with a progress bar above it, a button bar below it and a busy overlay on
 * top. Each control gets its content, commands and visibility through bindings by property name,
 * so the view model's flags decide which step forms appear. The nested controls get their binding
 * context rebound to a sub-model property, and the method only returns the root view for the
 * caller to attach.
 */
using Mobile.ViewModels;
using MobileControls = Mobile.ViewModels.Controls;
using MobileItems = Mobile.ViewModels.Items;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views {
	public partial class BillingPaymentPage : ContentPage {
		/// <summary>
		/// nameof checks the names at compile time against BillingPaymentPageViewModel, but the
		/// bindings resolve at runtime against whatever binding context the page has.
		/// </summary>
		private View CreatePaymentLayout() {
			var topWizardBar = new Controls.WizardProgressBar();
			// The bottom button bar binds to the same WizardBarVm, so progress and navigation
			// buttons share one sub-model.
			topWizardBar.SetBinding(BindableObject.BindingContextProperty, nameof(BillingPaymentPageViewModel.WizardBarVm));

			var refreshView = new RefreshView();
			// Pulling down runs RefreshViewCommand. Both the enabled state and the spinner state
			// come from the view model.
			refreshView.SetBinding(VisualElement.IsEnabledProperty, nameof(BillingPaymentPageViewModel.RefreshViewIsEnabled));
			refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(BillingPaymentPageViewModel.RefreshViewIsRefreshing));
			refreshView.SetBinding(RefreshView.CommandProperty, nameof(BillingPaymentPageViewModel.RefreshViewCommand));

			// Step 1: account selection
			var accountSelector = new Controls.AccountSelector();
			// Rebinding BindingContext makes the selector's own bindings resolve against
			// AccountSelectorVm instead of the page model.
			accountSelector.SetBinding(BindableObject.BindingContextProperty, nameof(BillingPaymentPageViewModel.AccountSelectorVm));
			// Visibility sits on this wrapper, not on the selector. A binding on the selector
			// would resolve against AccountSelectorVm and miss AccountFormIsVisible.
			var accountForm = new StackLayout { Children = { accountSelector } };
			accountForm.SetBinding(VisualElement.IsVisibleProperty, nameof(BillingPaymentPageViewModel.AccountFormIsVisible));

			// Step 2: payment source
			var paymentMethodForm = new Controls.PaymentMethodForm();
			paymentMethodForm.SetBinding(BindableObject.BindingContextProperty, nameof(BillingPaymentPageViewModel.PaymentMethodFormVm));
			var sourceForm = new StackLayout { Children = { paymentMethodForm } };
			sourceForm.SetBinding(VisualElement.IsVisibleProperty, nameof(BillingPaymentPageViewModel.SourceFormIsVisible));

			// Step 3: confirmation
			var selectedAccountsList = new ListView { HasUnevenRows = true, ItemTemplate = new DataTemplate(() => new ViewCell { View = (View)new SelectedAccountTemplate().LoadDataTemplate() }) };
			selectedAccountsList.SetBinding(ListView.ItemsSourceProperty, nameof(BillingPaymentPageViewModel.AccountSelectorItemsSelectedSource));

			var confirmTotalLabel = new Label();
			confirmTotalLabel.SetBinding(Label.TextProperty, nameof(BillingPaymentPageViewModel.ConfirmTotalAmountDisplay));

			var cardNumberLabel = new Label();
			// The card and bank labels have separate visibility flags, so the view model decides
			// which payment source the confirmation shows.
			cardNumberLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(BillingPaymentPageViewModel.CardNumberDisplayForConfirmPageIsVisible));
			cardNumberLabel.SetBinding(Label.TextProperty, nameof(BillingPaymentPageViewModel.CardNumberDisplayForConfirmPage));

			var bankAccountNumberLabel = new Label();
			bankAccountNumberLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(BillingPaymentPageViewModel.BankAccountNumberDisplayForConfirmPageIsVisible));
			bankAccountNumberLabel.SetBinding(Label.TextProperty, nameof(BillingPaymentPageViewModel.BankAccountNumberDisplayForConfirmPage));

			var lastPaymentAmountLabel = new Label();
			lastPaymentAmountLabel.SetBinding(Label.TextProperty, nameof(BillingPaymentPageViewModel.LastPaymentAmountDisplayForConfirmPage));

			var lastPaymentDateLabel = new Label();
			lastPaymentDateLabel.SetBinding(Label.TextProperty, nameof(BillingPaymentPageViewModel.LastPaymentDateReceivedDisplayForConfirmPage));

			var termsSeparator = new BoxView();
			// The separator, link button and terms message all hang on ConfirmTermsIsVisible. Both
			// terms buttons run the same command.
			termsSeparator.SetBinding(VisualElement.IsVisibleProperty, nameof(BillingPaymentPageViewModel.ConfirmTermsIsVisible));

			var termsLinkButton = new Button { Text = ELLEDEX.Globalization.Resources.Resource.Mobile_BillingPaymentPage_TermsConditions_Short };
			termsLinkButton.SetBinding(VisualElement.IsVisibleProperty, nameof(BillingPaymentPageViewModel.ConfirmTermsIsVisible));
			termsLinkButton.SetBinding(Button.CommandProperty, nameof(BillingPaymentPageViewModel.LaunchPaymentTermsAndConditionsCommand));

			var termsTitleLabel = new Label();
			termsTitleLabel.SetBinding(Label.TextProperty, nameof(BillingPaymentPageViewModel.ConfirmTermsMessageTitle));

			var termsBodyLabel = new Label();
			termsBodyLabel.SetBinding(Label.TextProperty, nameof(BillingPaymentPageViewModel.ConfirmTermsMessageBody));

			var termsMessageButton = new Button { Text = ELLEDEX.Globalization.Resources.Resource.Mobile_BillingPaymentPageViewModel_PaymentTermsAndConditions };
			termsMessageButton.SetBinding(Button.CommandProperty, nameof(BillingPaymentPageViewModel.LaunchPaymentTermsAndConditionsCommand));

			var termsMessage = new StackLayout { Children = { termsTitleLabel, termsBodyLabel, termsMessageButton } };
			termsMessage.SetBinding(VisualElement.IsVisibleProperty, nameof(BillingPaymentPageViewModel.ConfirmTermsIsVisible));

			var confirmForm = new StackLayout {
				Children = {
					selectedAccountsList,
					confirmTotalLabel,
					cardNumberLabel,
					bankAccountNumberLabel,
					lastPaymentAmountLabel,
					lastPaymentDateLabel,
					termsSeparator,
					termsLinkButton,
					termsMessage
				}
			};
			confirmForm.SetBinding(VisualElement.IsVisibleProperty, nameof(BillingPaymentPageViewModel.ConfirmFormIsVisible));

			// Step 4: results
			var submitResponseList = new ListView { HasUnevenRows = true, ItemTemplate = (DataTemplate)Resources["SubmitResponseItemTemplate"] };
			submitResponseList.SetBinding(ListView.ItemsSourceProperty, nameof(BillingPaymentPageViewModel.SubmitResponseItemsSource));

			var finishTotalLabel = new Label();
			finishTotalLabel.SetBinding(Label.TextProperty, nameof(BillingPaymentPageViewModel.FinishTotalAmountDisplay));

			var doneButton = new Button { Text = ELLEDEX.Globalization.Resources.Resource.Mobile_BillingPaymentPage_Done };
			doneButton.SetBinding(Button.CommandProperty, nameof(BillingPaymentPageViewModel.DoneButtonCommand));

			var finishForm = new StackLayout { Children = { submitResponseList, finishTotalLabel, doneButton } };
			finishForm.SetBinding(VisualElement.IsVisibleProperty, nameof(BillingPaymentPageViewModel.FinishFormIsVisible));

			// Child order here sets the display order of the steps, while each form's own binding
			// decides whether it shows.
			refreshView.Content = new ScrollView {
				Content = new StackLayout { Children = { accountForm, sourceForm, confirmForm, finishForm } }
			};

			// The wizard bars sit outside the refresh and scroll views, so they stay fixed while
			// the step content scrolls.
			var bottomWizardBar = new Controls.WizardButtonBar();
			bottomWizardBar.SetBinding(BindableObject.BindingContextProperty, nameof(BillingPaymentPageViewModel.WizardBarVm));

			var mainLayout = new StackLayout { Children = { topWizardBar, refreshView, bottomWizardBar } };

			// Busy overlay
			var busyIndicator = new ActivityIndicator();
			// IsBusy drives the spinner's running state, its visibility and the overlay's
			// visibility together.
			busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(BillingPaymentPageViewModel.IsBusy));
			busyIndicator.SetBinding(VisualElement.IsVisibleProperty, nameof(BillingPaymentPageViewModel.IsBusy));

			var busyOverlay = new Grid { Children = { busyIndicator } };
			busyOverlay.SetBinding(VisualElement.IsVisibleProperty, nameof(BillingPaymentPageViewModel.IsBusy));

			// A Grid with no row or column definitions puts both children in the same cell, and
			// the later child draws on top. The overlay therefore covers the main layout whenever
			// IsBusy is true.
			return new Grid { Children = { mainLayout, busyOverlay } };
		}
	}
}

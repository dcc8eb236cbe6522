/*
 * Part of the e-billing enrollment page: the constructor builds the XAML-defined content and keeps
 * the supplied view model, and a static factory builds the row template that shows each enrollment
 * item on the confirmation screen.
 */
using Mobile.ViewModels;
using Mobile.ViewModels.Items;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EbillingEnrollPage : ContentPage
	{
		public EbillingEnrollPageViewModel EbillingPageEnrollViewModel { get; set; }

		public EbillingEnrollPage(EbillingEnrollPageViewModel viewModel)
		{
			InitializeComponent();

			// The property is still null while InitializeComponent runs, because it is assigned
			// only after that call.
			EbillingPageEnrollViewModel = viewModel;
		}

		private static DataTemplate CreateConfirmEnrollmentItemTemplate()
		{
			// The template runs this lambda once per displayed item. Each row gets its own labels,
			// bound by path against that row's BindingContext. nameof ties each path to the item
			// view model's property names when compiled.
			return new DataTemplate(() =>
			{
				var accountTitleLabel = new Label();
				accountTitleLabel.SetBinding(Label.TextProperty, nameof(ConfirmEbillingEnrollmentItemViewModel.AccountTitleDisplay));

				var requestedStateLabel = new Label();
				requestedStateLabel.SetBinding(Label.TextProperty, nameof(ConfirmEbillingEnrollmentItemViewModel.RequestedEnrollmentStateDisplayText));

				var consumerNameLabel = new Label();
				consumerNameLabel.SetBinding(Label.TextProperty, nameof(ConfirmEbillingEnrollmentItemViewModel.AccountConsumerFullNameDisplay));

				var accountNumberLabel = new Label();
				accountNumberLabel.SetBinding(Label.TextProperty, nameof(ConfirmEbillingEnrollmentItemViewModel.AccountNumberDisplay));

				var accountAddressLabel = new Label();
				accountAddressLabel.SetBinding(Label.TextProperty, nameof(ConfirmEbillingEnrollmentItemViewModel.AccountAddressDisplay));

				// Rows show the labels stacked in this order.
				return new StackLayout
				{
					Children =
					{
						accountTitleLabel,
						requestedStateLabel,
						consumerNameLabel,
						accountNumberLabel,
						accountAddressLabel
					}
				};
			});
		}
	}
}

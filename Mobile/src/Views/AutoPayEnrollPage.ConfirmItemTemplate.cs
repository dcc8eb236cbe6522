/*
 * Builds the item template for the AutoPay enrollment confirmation list, where each item shows as
 * a vertical stack of five labels. Each label's text is bound by property name to a
 * ConfirmAutoPayEnrollmentItemViewModel, resolved against the created view's BindingContext.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mobile.ViewModels.Items;

namespace Mobile.Views
{
    [XamlCompilation ( XamlCompilationOptions.Compile )]
    public partial class AutoPayEnrollPage
        :   ContentPage
    {
        /// <summary>
        /// Each call returns a new, independent template, and calls share no state.
        /// </summary>
        private DataTemplate CreateConfirmEnrollmentItemTemplate ()
        {
            // The factory runs for every view the template creates, so each item gets its own
            // labels and bindings.
            return new DataTemplate ( () =>
            {
                var accountTitleLabel = new Label ();
                // nameof keeps the binding paths in step with view model renames, but the paths
                // are still resolved at runtime.
                accountTitleLabel.SetBinding ( Label.TextProperty, nameof ( ConfirmAutoPayEnrollmentItemViewModel.AccountTitleDisplay ) );

                var enrollmentStateLabel = new Label ();
                enrollmentStateLabel.SetBinding ( Label.TextProperty, nameof ( ConfirmAutoPayEnrollmentItemViewModel.RequestedEnrollmentStateDisplayText ) );

                var consumerNameLabel = new Label ();
                consumerNameLabel.SetBinding ( Label.TextProperty, nameof ( ConfirmAutoPayEnrollmentItemViewModel.AccountConsumerFullNameDisplay ) );

                var accountNumberLabel = new Label ();
                accountNumberLabel.SetBinding ( Label.TextProperty, nameof ( ConfirmAutoPayEnrollmentItemViewModel.AccountNumberDisplay ) );

                var accountAddressLabel = new Label ();
                accountAddressLabel.SetBinding ( Label.TextProperty, nameof ( ConfirmAutoPayEnrollmentItemViewModel.AccountAddressDisplay ) );

                // A StackLayout stacks vertically by default, so this child order is the
                // top-to-bottom display order.
                return new StackLayout
                {
                    Children =
                    {
                        accountTitleLabel,
                        enrollmentStateLabel,
                        consumerNameLabel,
                        accountNumberLabel,
                        accountAddressLabel
                    }
                };
            } );
        }
    }
}

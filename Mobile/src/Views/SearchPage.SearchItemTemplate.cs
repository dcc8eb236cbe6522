/*
 * Builds the row template for search results as a vertical stack of four text labels and one
 * button, all bound to properties of the row's item view model. The button takes its visibility
 * and command from the item, and its command parameter is the item itself.
 */
using Mobile.ViewModels.Items;
using Xamarin.Forms;

namespace Mobile.Views
{
  public partial class SearchPage
  {
    static DataTemplate CreateSearchItemTemplate()
    {
      // The factory runs each time the template is instantiated, so every row gets its own set of
      // controls.
      return new DataTemplate( () =>
      {
        var accountNumberLabel = new Label();
        accountNumberLabel.SetBinding( Label.TextProperty, nameof( SearchItemViewModel.AccountNumberDisplay ) );

        var nameLabel = new Label();
        nameLabel.SetBinding( Label.TextProperty, nameof( SearchItemViewModel.NameDisplay ) );

        var addressLabel = new Label();
        addressLabel.SetBinding( Label.TextProperty, nameof( SearchItemViewModel.AddressDisplay ) );

        var usernameLabel = new Label();
        usernameLabel.SetBinding( Label.TextProperty, nameof( SearchItemViewModel.UsernameDisplay ) );

        var impersonateButton = new Button();
        impersonateButton.SetBinding( VisualElement.IsVisibleProperty, nameof( SearchItemViewModel.ImpersonateButtonIsVisible ) );
        impersonateButton.SetBinding( Button.CommandProperty, nameof( SearchItemViewModel.ImpersonateButtonCommand ) );
        // The "." path binds the parameter to the binding context, so the command knows which
        // result was tapped.
        impersonateButton.SetBinding( Button.CommandParameterProperty, "." );

        return new StackLayout
               {
                 Children =
                 {
                   accountNumberLabel,
                   nameLabel,
                   addressLabel,
                   usernameLabel,
                   impersonateButton
                 }
               };
      } );
    }
  }
}

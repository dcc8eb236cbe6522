/*
 * Builds, in code, a grid cell for a transaction amount: a vertical stack holding the bound amount
 * and an underlined view-bill link, where a tap anywhere on the cell runs the page-level view-bill
 * command. Styling values come from FindResource and the command's source element from
 * FindReference, and both search parentValues in order, so the template depends on that collection
 * being set before LoadDataTemplate runs.
 */
using ELLEDEX.Globalization.Resources;
using Mobile.ViewModels;
using Syncfusion.SfDataGrid.XForms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Mobile.Views
{
    public partial class TransactionsPage : ContentPage
    {
        private sealed partial class TransactionAmountTemplate
        {
            internal object LoadDataTemplate()
            {
                var cell = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0d
                };
                // Each cell gets its own fresh name scope, keeping the template's elements apart
                // from the page's names; FindReference reads scopes from the parents, not from
                // this cell.
                NameScope.SetNameScope(cell, new NameScope());

                var tapGesture = new TapGestureRecognizer();
                // The command lives on the binding context of the element named
                // TransactionsPageData rather than on the row, so that element is the binding
                // source.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty,
                    new Binding("BindingContext.ViewSelectedBillCommand", source: FindReference("TransactionsPageData")));
                // "." passes the row's own binding context as the parameter, so the command
                // receives the tapped item.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                cell.GestureRecognizers.Add(tapGesture);

                var amountLabel = new Label
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = (double)FindResource("ExtraSmallSize")
                };
                // The text color switches between the light and dark values as the app theme
                // changes.
                amountLabel.SetAppThemeColor(Label.TextColorProperty,
                    (Color)FindResource("LightPrimaryTextColor"),
                    (Color)FindResource("DarkPrimaryTextColor"));
                amountLabel.SetBinding(Label.TextProperty, new Binding("Amount"));
                cell.Children.Add(amountLabel);

                var viewBillLabel = new Label
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalTextAlignment = TextAlignment.Start,
                    FontSize = (double)FindResource("ExtraSmallSize"),
                    TextDecorations = TextDecorations.Underline
                };
                // The link shows only for rows whose ShowViewBillButton is true; its text is a
                // fixed localized string, not a binding.
                viewBillLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShowViewBillButton"));
                viewBillLabel.SetAppThemeColor(Label.TextColorProperty,
                    (Color)FindResource("LightPrimaryTextColor"),
                    (Color)FindResource("DarkPrimaryTextColor"));
                viewBillLabel.Text = Resource.Mobile_TransactionsPage_ViewBill;
                cell.Children.Add(viewBillLabel);

                return cell;
            }

            private object FindReference(string name)
            {
                // Parents are searched in stored order and the first scope that resolves the name
                // wins; parents without a name scope are skipped.
                foreach (var parent in parentValues)
                {
                    if (parent is BindableObject bindable && NameScope.GetNameScope(bindable) is INameScope scope)
                    {
                        var element = scope.FindByName(name);
                        if (element != null)
                            return element;
                    }
                }
                // Null when no parent scope knows the name.
                return null;
            }

            private object FindResource(string key)
            {
                foreach (var parent in parentValues)
                {
                    // The first parent in order that defines the key wins over application-wide
                    // values; Resources is null-checked because a parent may have none.
                    if (parent is VisualElement element && element.Resources != null
                        && element.Resources.TryGetValue(key, out var value))
                        return value;
                }
                // The application dictionary is the last resort; callers cast the result directly,
                // so a value of the wrong type fails at the cast.
                return Application.Current.Resources[key];
            }
        }
    }
}

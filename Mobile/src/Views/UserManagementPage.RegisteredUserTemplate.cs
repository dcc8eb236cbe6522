/*
 * Builds the layout for one registered-user row: a grid whose first column holds the email address
 * across both rows, while the next two columns show a created value and a last-login value. Each
 * of these two values is split into a date above and a time below. Every cell is a word-wrapped
 * label bound to a property of the row's binding context, with font size and style taken from
 * dynamic resources.
 */
using Xamarin.Forms;

namespace Mobile.Views {

    public partial class UserManagementPage : global::Xamarin.Forms.ContentPage {

        private sealed partial class RegisteredUserTemplate {
            /// <summary>
            /// Creates a fresh grid on each call, so rows never share controls.
            /// </summary>
            internal object LoadDataTemplate() {
                var grid = new Grid {
                    Padding = new Thickness(15, 10, 10, 10),
                    RowSpacing = 0
                };
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(90) });

                var emailLabel = CreateLabel("EmailAddress", null, TextAlignment.Start);
                emailLabel.VerticalTextAlignment = TextAlignment.Start;
                // Spanning both rows lets a long address wrap downward instead of being confined
                // to the first row.
                Grid.SetRowSpan(emailLabel, 2);
                grid.Children.Add(emailLabel, 0, 0);

                // The same property is bound twice with different format strings, so one cell
                // shows its date part and the cell below its time part.
                grid.Children.Add(CreateLabel("CreatedDate", "{0:M/d/yyyy}", TextAlignment.Center), 1, 0);
                grid.Children.Add(CreateLabel("CreatedDate", "{0:h:mm:ss tt}", TextAlignment.Center), 1, 1);
                grid.Children.Add(CreateLabel("LastLoginDate", "{0:M/d/yyyy}", TextAlignment.Center), 2, 0);
                grid.Children.Add(CreateLabel("LastLoginDate", "{0:hh:mm:ss tt}", TextAlignment.Center), 2, 1);

                return grid;
            }

            private static Label CreateLabel(string path, string stringFormat, TextAlignment horizontalAlignment) {
                var label = new Label {
                    HorizontalTextAlignment = horizontalAlignment,
                    LineBreakMode = LineBreakMode.WordWrap
                };
                // A dynamic resource makes the size follow later changes to the "SmallSize"
                // resource.
                label.SetDynamicResource(Label.FontSizeProperty, "SmallSize");
                label.SetBinding(Label.TextProperty, new Binding(path, stringFormat: stringFormat));
                // Only iOS and Android get the "LabelStyle" style; other platforms keep the
                // default label style.
                if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
                    label.SetDynamicResource(VisualElement.StyleProperty, "LabelStyle");
                return label;
            }
        }
    }
}

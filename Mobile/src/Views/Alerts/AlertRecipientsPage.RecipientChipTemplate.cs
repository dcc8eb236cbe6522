/*
 * Builds one recipient chip: a horizontal row holding an icon label and a text label, each bound
 * to chip properties on the row's binding context. Font family and size come from
 * FindStaticResource. It searches the label, then the row, then each parentValues entry for a
 * resource with the key, and falls back to application resources. It throws if no source has the
 * key.
 */
#pragma warning disable 1591

namespace Mobile.Views.Alerts {
    public partial class AlertRecipientsPage : global::Xamarin.Forms.ContentPage {
        
        private sealed partial class RecipientChipTemplate {
            internal object LoadDataTemplate() {
                global::Xamarin.Forms.Label label1 = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.Label label2 = new global::Xamarin.Forms.Label();
                global::Xamarin.Forms.StackLayout stackLayout = new global::Xamarin.Forms.StackLayout();
                stackLayout.Orientation = global::Xamarin.Forms.StackOrientation.Horizontal;
                stackLayout.Padding = new global::Xamarin.Forms.Thickness(15d, 2d, 15d, 2d);
                label1.VerticalTextAlignment = global::Xamarin.Forms.TextAlignment.Center;
                label1.FontFamily = (string)FindStaticResource("IconFontFamilySolid", label1, stackLayout);
                label1.FontSize = (double)FindStaticResource("SmallSize", label1, stackLayout);
                // Both labels bind TextColor to the same property, so icon and text always share
                // one color.
                label1.SetBinding(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Binding("RecipientChipSelectedTextColor"));
                label1.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("RecipientChipIconText"));
                stackLayout.Children.Add(label1);
                label2.VerticalTextAlignment = global::Xamarin.Forms.TextAlignment.Center;
                label2.Padding = new global::Xamarin.Forms.Thickness(0d, 5d, 0d, 5d);
                // MiddleTruncation keeps the start and end of a long display text and elides the
                // middle.
                label2.LineBreakMode = global::Xamarin.Forms.LineBreakMode.MiddleTruncation;
                label2.SetBinding(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.Binding("RecipientChipTextFontAttributes"));
                label2.FontSize = (double)FindStaticResource("SmallSize", label2, stackLayout);
                label2.SetBinding(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Binding("RecipientChipSelectedTextColor"));
                label2.SetBinding(global::Xamarin.Forms.Label.TextProperty, new global::Xamarin.Forms.Binding("RecipientChipDisplayText"));
                stackLayout.Children.Add(label2);
                return stackLayout;
            }

            private object FindStaticResource(string key, global::Xamarin.Forms.VisualElement owner, global::Xamarin.Forms.VisualElement root) {
                // Search order is owner at index 0, root at 1, then parentValues from index 2, and
                // the first match wins. A key on the label therefore overrides the same key
                // further out; for example, three parentValues give a five-slot array.
                object[] lookup = new object[parentValues.Length + 2];
                global::System.Array.Copy(parentValues, 0, lookup, 2, parentValues.Length);
                lookup[0] = owner;
                lookup[1] = root;
                foreach (object candidate in lookup) {
                    // Entries that are null or not VisualElements are skipped.
                    global::Xamarin.Forms.VisualElement element = candidate as global::Xamarin.Forms.VisualElement;
                    object value;
                    if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out value)) {
                        return value;
                    }
                }
                object applicationValue;
                // Application resources are consulted only after every element misses.
                if (global::Xamarin.Forms.Application.Current != null
                    && global::Xamarin.Forms.Application.Current.Resources != null
                    && global::Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out applicationValue)) {
                    return applicationValue;
                }
                // A missing key throws rather than returning null, so the casts in
                // LoadDataTemplate never receive null from here.
                throw new global::System.Collections.Generic.KeyNotFoundException("StaticResource not found for key " + key);
            }
        }
        
    }
}

#pragma warning restore 1591

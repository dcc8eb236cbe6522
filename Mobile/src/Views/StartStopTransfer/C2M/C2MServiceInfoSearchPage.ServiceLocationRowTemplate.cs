/*
 * Builds one list row cell: a vertical stack with no spacing holding two labels, the first in
 * small font bound to ItemDisplayText and the second in smaller gray font bound to
 * ServicesStarting. Styles, sizes and colors are looked up by resource key as dynamic resources,
 * so changes to those resources restyle existing cells.
 */
using Xamarin.Forms;

namespace Mobile.Views.StartStopTransfer.C2M
{
    public partial class C2MServiceInfoSearchPage : ContentPage
    {
        private sealed partial class dq
        {
            /// <summary>
            /// Each call returns a new ViewCell whose bindings resolve against the BindingContext
            /// the cell is given.
            /// </summary>
            internal object LoadDataTemplate()
            {
                ViewCell viewCell = new ViewCell();
                StackLayout stackLayout = new StackLayout();
                stackLayout.Spacing = 0.0;
                // On platforms other than iOS and Android, the stack gets no style and keeps its
                // default look.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    stackLayout.SetDynamicResource(VisualElement.StyleProperty, "ItemStackLayoutStyleiOS");
                }
                else if (Device.RuntimePlatform == Device.Android)
                {
                    stackLayout.SetDynamicResource(VisualElement.StyleProperty, "ItemStackLayoutStyleAndroid");
                }

                // This matches the two branches above, so both labels take LabelStyle only on iOS
                // or Android.
                bool usesLabelStyle = Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android;

                Label label1 = new Label();
                label1.SetDynamicResource(Label.FontSizeProperty, "SmallSize");
                label1.SetBinding(Label.TextProperty, new Binding("ItemDisplayText"));
                if (usesLabelStyle)
                {
                    label1.SetDynamicResource(VisualElement.StyleProperty, "LabelStyle");
                }
                stackLayout.Children.Add(label1);

                Label label2 = new Label();
                label2.SetDynamicResource(Label.FontSizeProperty, "MicroSize");
                label2.SetDynamicResource(Label.TextColorProperty, "GrayColor");
                label2.SetBinding(Label.TextProperty, new Binding("ServicesStarting"));
                if (usesLabelStyle)
                {
                    label2.SetDynamicResource(VisualElement.StyleProperty, "LabelStyle");
                }
                stackLayout.Children.Add(label2);

                viewCell.View = stackLayout;
                return viewCell;
            }
        }
    }
}

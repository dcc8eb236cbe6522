// Stand-in for Forms9Patch.ContentView (Forms9Patch library): a Xamarin.Forms ContentView with a
// BorderRadius; set on a button it rounds the button's corners.
namespace Forms9Patch
{
    public class ContentView : Xamarin.Forms.ContentView
    {
        public static readonly Xamarin.Forms.BindableProperty BorderRadiusProperty = Xamarin.Forms.BindableProperty.Create(
            nameof(BorderRadius), typeof(float), typeof(ContentView), 0f,
            propertyChanged: (bindable, oldValue, newValue) =>
            {
                if (bindable is Xamarin.Forms.Button button)
                    button.CornerRadius = (int)(float)newValue;
            });

        public float BorderRadius
        {
            get => (float)GetValue(BorderRadiusProperty);
            set => SetValue(BorderRadiusProperty, value);
        }
    }
}

/*
 * Declares a content view whose Highlights bindable property holds an observable collection of
 * Highlight items, so XAML or code can bind a list of usage highlights into it.
 */
using System.Collections.ObjectModel;
using Mobile.Models.Usage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
     [XamlCompilation(XamlCompilationOptions.Compile)]
     public partial class UsageHighlights : ContentView
     {
         public UsageHighlights()
         {
             InitializeComponent();
         }

         /// <summary>
         /// Registered under the name "Highlights", which matches the Highlights property below, so
         /// bindings set on that name go through this field; the default is an empty collection and
         /// bindings default to one way.
         /// </summary>
         public static readonly BindableProperty UsageHighlightsProperty =
             BindableProperty.Create(propertyName: "Highlights",
                 returnType: typeof(ObservableCollection<Highlight>),
                 declaringType: typeof(UsageHighlights),
                 defaultValue: new ObservableCollection<Highlight>(),
                 defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);

         public ObservableCollection<Highlight> Highlights
         {
             get { return (ObservableCollection<Highlight>)GetValue(UsageHighlightsProperty); }
             set { SetValue(UsageHighlightsProperty, value); }
         }
     }
}

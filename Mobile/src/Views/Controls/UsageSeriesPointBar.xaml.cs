/*
 * Declares a content view that exposes one UsageSeriesPoint through a bindable property, which its
 * layout can bind to when drawing a single bar of a usage series.
 */
using Mobile.Models;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [DesignTimeVisible(true)]
    public partial class UsageSeriesPointBar : ContentView
    {
        public UsageSeriesPointBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Until a binding or caller supplies a point, the control shows a default point labelled
        /// "M" with its value displayed; bindings default to one way.
        /// </summary>
        public static readonly BindableProperty UsageSeriesPointProperty =
            BindableProperty.Create(propertyName: "UsageSeriesPoint",
                returnType: typeof(UsageSeriesPoint),
                declaringType: typeof(UsageSeriesPointBar),
                defaultValue: new UsageSeriesPoint { Label = "M", DisplayValue = true },
                defaultBindingMode: Xamarin.Forms.BindingMode.OneWay);

        public UsageSeriesPoint UsageSeriesPoint
        {
            get { return (UsageSeriesPoint)GetValue(UsageSeriesPointProperty); }
            set { SetValue(UsageSeriesPointProperty, value); }
        }
    }
}

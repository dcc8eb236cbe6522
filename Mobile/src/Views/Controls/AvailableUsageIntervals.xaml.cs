/*
 * Exposes a bindable list of IntervalView options and a command to this control's XAML layout, so
 * a page can supply both through bindings. Both properties default to two-way binding.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;
using Mobile.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AvailableUsageIntervals : ContentView
    {
        /// <summary>
        /// The default collection is created once here, so every instance that never sets
        /// IntervalOptions starts with that same collection object.
        /// </summary>
        public static readonly BindableProperty IntervalOptionsProperty = BindableProperty.Create(nameof(IntervalOptions), typeof(ObservableCollection<IntervalView>), typeof(AvailableUsageIntervals), new ObservableCollection<IntervalView>(), BindingMode.TwoWay);
        public static readonly BindableProperty SelectIntervalCommandProperty = BindableProperty.Create(nameof(SelectIntervalCommand), typeof(ICommand), typeof(AvailableUsageIntervals), default(ICommand), BindingMode.TwoWay);

        /// <summary>
        /// Reads and writes go through the bindable property, so bindings and XAML setters see the
        /// same value.
        /// </summary>
        public ObservableCollection<IntervalView> IntervalOptions
        {
            get { return (ObservableCollection<IntervalView>)GetValue(IntervalOptionsProperty); }
            set { SetValue(IntervalOptionsProperty, value); }
        }

        public ICommand SelectIntervalCommand
        {
            get { return (ICommand)GetValue(SelectIntervalCommandProperty); }
            set { SetValue(SelectIntervalCommandProperty, value); }
        }

        public AvailableUsageIntervals()
        {
            // Loads the compiled XAML for this control; its elements exist only after this call.
            InitializeComponent();
        }
    }
}

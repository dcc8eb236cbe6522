/*
 * A reusable Xamarin.Forms view that exposes a bindable collection of service-type options and a
 * selection command, both two-way by default so values set inside the view flow back to the bound
 * source.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

using Mobile.Models.Usage;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AvailableServices : ContentView
    {
        /// <summary>
        /// The default collection is created once, in the static initializer, so every instance
        /// that never sets this property shares the same collection object.
        /// </summary>
        public static readonly BindableProperty ServiceTypeOptionsProperty =
            BindableProperty.Create("ServiceTypeOptions", typeof(ObservableCollection<ServiceTypeView>), typeof(AvailableServices), new ObservableCollection<ServiceTypeView>(),
                BindingMode.TwoWay);

        /// <summary>
        /// Defaults to null, so reading it before a command is bound yields null.
        /// </summary>
        public static readonly BindableProperty SelectServiceTypeCommandProperty =
            BindableProperty.Create("SelectServiceTypeCommand", typeof(ICommand), typeof(AvailableServices), null,
                BindingMode.TwoWay);

        public ObservableCollection<ServiceTypeView> ServiceTypeOptions
        {
            get => (ObservableCollection<ServiceTypeView>)GetValue(ServiceTypeOptionsProperty);
            set => SetValue(ServiceTypeOptionsProperty, value);
        }

        public ICommand SelectServiceTypeCommand
        {
            get => (ICommand)GetValue(SelectServiceTypeCommandProperty);
            set => SetValue(SelectServiceTypeCommandProperty, value);
        }

        public AvailableServices ()
		{
			// Loads the compiled XAML layout for this view.
			InitializeComponent ();
		}
	}
}

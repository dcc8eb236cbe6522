/*
 * Reusable Xamarin.Forms view exposing a bindable Usage collection of UsageView items, with its
 * children built from XAML in the constructor.
 */
using Mobile.Models;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.Controls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class UsageChart : ContentView
	{
		public ObservableCollection<UsageView> Usage
		{
			get => (ObservableCollection<UsageView>)GetValue(UsageProperty);
			set
			{
				SetValue(UsageProperty, value);
				OnPropertyChanged(nameof(Usage));
			}
		}

		/// <summary>
		/// The default collection is created once here, so every UsageChart whose Usage is never
		/// set shares that same instance.
		/// </summary>
		public static readonly BindableProperty UsageProperty = BindableProperty.Create(
			propertyName: "Usage",
			returnType: typeof(ObservableCollection<UsageView>),
			declaringType: typeof(UsageChart),
			defaultValue: new ObservableCollection<UsageView>(),
			defaultBindingMode: BindingMode.OneWay
		);

		public UsageChart()
		{
			// Builds the XAML-declared children before the view is used.
			InitializeComponent();
		}
	}
}

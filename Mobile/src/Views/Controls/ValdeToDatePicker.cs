using System.Windows.Input;
using Xamarin.Forms;

namespace Mobile.Views.Controls
{
    /// <summary>
    /// The app's date picker: a DatePicker that runs DoneCommand, with itself as the parameter,
    /// when a date is chosen.
    /// </summary>
    public class ValdeToDatePicker : DatePicker
    {
        public static readonly BindableProperty DoneCommandProperty = BindableProperty.Create(
            nameof(DoneCommand), typeof(ICommand), typeof(ValdeToDatePicker), null);

        public ValdeToDatePicker()
        {
            DateSelected += (sender, e) =>
            {
                if (DoneCommand?.CanExecute(this) == true)
                    DoneCommand.Execute(this);
            };
        }

        public ICommand DoneCommand
        {
            get => (ICommand)GetValue(DoneCommandProperty);
            set => SetValue(DoneCommandProperty, value);
        }
    }
}

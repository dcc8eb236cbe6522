/*
 * Declares a TimePicker behavior that adds no members of its own.
 */
using Xamarin.Forms;

namespace Mobile.Behaviors
{
    public class TimePickerMinuteIncrementBehavior : Behavior<TimePicker>
    {
    }
}

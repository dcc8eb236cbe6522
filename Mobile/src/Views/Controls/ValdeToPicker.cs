using Xamarin.Forms;

namespace Mobile.Views.Controls
{
    /// <summary>
    /// The app's picker, as the usage page names it: a Xamarin.Forms Picker.
    /// </summary>
    public class ValdeToPicker : Picker
    {
    }
}

using Xamarin.Forms;

namespace Mobile.Views.Controls
{
    /// <summary>
    /// The app's list view (the views name it in place of ListView); a plain Xamarin.Forms ListView.
    /// </summary>
    public class ValdeToListView : ListView
    {
    }
}

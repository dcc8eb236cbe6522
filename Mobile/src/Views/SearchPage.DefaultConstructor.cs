/*
 * Gives the search page a parameterless constructor that builds its declared layout.
 */
using Xamarin.Forms;

namespace Mobile.Views
{
    public partial class SearchPage : ContentPage
    {
        #region Constructors

        public SearchPage()
        {
            InitializeComponent();
        }

        #endregion
    }
}

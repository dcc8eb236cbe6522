using Syncfusion.SfNumericTextBox.XForms;

namespace Mobile.Views.Controls
{
    /// <summary>
    /// The app's numeric entry (the views name it in place of SfNumericTextBox); a plain
    /// SfNumericTextBox.
    /// </summary>
    public class ValdeToSfNumericTextBox : SfNumericTextBox
    {
    }
}

// Stand-in for Syncfusion.SfPdfViewer.XForms.SfPdfViewer (Syncfusion Xamarin PdfViewer): a
// ContentView that holds the document stream it is given (InputFileStream) and shows a Label
// saying a PDF document of so many bytes is open; it draws no pages.
using System.IO;
using Xamarin.Forms;

namespace Syncfusion.SfPdfViewer.XForms
{
    public class SfPdfViewer : ContentView
    {
        public static readonly BindableProperty InputFileStreamProperty = BindableProperty.Create(
            nameof(InputFileStream), typeof(Stream), typeof(SfPdfViewer), null,
            propertyChanged: (bindable, oldValue, newValue) => ((SfPdfViewer)bindable).Show((Stream)newValue));

        public Stream InputFileStream
        {
            get => (Stream)GetValue(InputFileStreamProperty);
            set => SetValue(InputFileStreamProperty, value);
        }

        void Show(Stream document)
        {
            Content = document == null ? null : new Label { Text = document.CanSeek ? $"PDF document, {document.Length} bytes" : "PDF document" };
        }
    }
}

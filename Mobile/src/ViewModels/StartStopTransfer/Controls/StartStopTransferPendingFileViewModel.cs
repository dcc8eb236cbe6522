/*
 * Represents one attached file in the pending-file list. It shows the file name and a status line
 * that holds either the formatted size or an error message in red. The remove button hands both
 * the parent view model and this item to a caller-supplied handler.
 */
using System;
using ELLEDEX.Shared.DataModel.Models;
using Mobile.ViewModels.Base;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace Mobile.ViewModels.StartStopTransfer.Controls
{
    public class StartStopTransferPendingFileViewModel<T> : ExtendedBindableObject
    {
        T _parentVm;

        Func<T, StartStopTransferPendingFileViewModel<T>, Task> _onRemove;

        #region Properties
        public string ErrorMessage
        {
            get => Get<string>();
            set => Set(value);
        }

        public string DisplayText 
        {
            get => Get<string>();
            set => Set(value);
        }
        public string FileStatusDisplay
        {
            get => Get<string>();
            set => Set(value);
        }

        public Xamarin.Forms.Color FileStatusTextColor
        {
            get => Get<Xamarin.Forms.Color>();
            set => Set(value);
        }

        /// <summary>
        /// Each read of this property builds a new Command. When run, it passes _parentVm and this
        /// item to _onRemove, so the handler can find and remove the entry from the parent.
        /// </summary>
        public System.Windows.Input.ICommand RemoveButtonCommand
        {
            get
            {
                return new Command(async () =>
                            await Invoke(_onRemove, _parentVm, this)
                );
            }
        }

        public FileAttachmentData FileAttachmentData { get; set; }
        #endregion

        #region Constructors
        public StartStopTransferPendingFileViewModel(T parentVm, FileAttachmentData fileAttachmentData, string errorMessage = null, Func<T, StartStopTransferPendingFileViewModel<T>, Task> onRemove = null)
        {
            _parentVm = parentVm;
            ErrorMessage = errorMessage;
            FileAttachmentData = fileAttachmentData;

            DisplayText = fileAttachmentData?.FileName;
            // A blank error message shows the content size in decimal units. For example,
            // 2,345,678 bytes gives "2.346 mb" and 12,400 bytes gives 12.4, shown as "12 kb".
            // Content that is null shows "0 kb", and any non-blank error replaces the size.
            FileStatusDisplay = string.IsNullOrWhiteSpace(errorMessage) ? (fileAttachmentData.Content?.Length >= 1000000 ? string.Format("{0:0.###} mb", Convert.ToDouble(fileAttachmentData.Content.Length) / 1000000) : string.Format("{0:0} kb", Convert.ToDouble(fileAttachmentData.Content?.Length ?? 0) / 1000)) : errorMessage;
            // The red colour follows the same blank-or-not test as the status text above, so error
            // text is always shown in red.
            FileStatusTextColor = string.IsNullOrWhiteSpace(errorMessage) ? Color.Default : Color.Red;
            _onRemove = onRemove;
        }
        #endregion
    }
}

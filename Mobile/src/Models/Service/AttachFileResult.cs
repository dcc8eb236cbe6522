using ELLEDEX.Shared.DataModel.Models;

namespace Mobile.Models.Service
{
    /// <summary>
    /// Result of an attach file operation that is different than the .NET Standard Model's result
    /// </summary>
    public class AttachFileResult
    {
        public FileAttachmentData FileAttachmentData { get; set; }
        /// <summary>
        /// Null when every check passed; otherwise holds the message of the last check that failed.
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}

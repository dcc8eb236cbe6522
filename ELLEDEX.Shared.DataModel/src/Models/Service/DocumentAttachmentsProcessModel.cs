/*
 * Holds the settings for a file attachment step: the URL the files are posted to, with three fixed
 * service paths kept as constants, plus limits on name length, size, extensions and name pattern,
 * and whether attachments are required.
 */
using System;
using ELLEDEX.Shared.DataModel.Contracts.Service;

namespace ELLEDEX.Shared.DataModel.Models.Service
{
    public class DocumentAttachmentsProcessModel : IDocumentAttachmentsProcessModel
    {
        public const string StartStopTransferSaveURL = "/Service/StartStopTransferAttachFiles";
        public const string ServiceRequestsSaveURL = "/Service/ServiceOrderAttachFiles";
        public const string MeterReadSaveURL = "/Service/MeterReadAttachFiles";

        public string SaveURL { get; set; }
        public int? FileNameLengthMax { get; set; }
        public string FileSizeMax { get; set; }
        public string FileExtensionsAllowed { get; set; }
        public string FileNameRegex { get; set; }
        public bool FileAttachmentsRequired { get; set; }
        public string FileSizeMaxString
        {
            get
            {
                int fileSizeMaxInt;

                // FileSizeMax is trimmed, parsed as a whole number and divided by 1,000,000 with
                // integer division, so 5000000 gives "5 MB" and 1500000 gives "1 MB". Null, empty
                // or non-numeric text gives null.
                return !(string.IsNullOrEmpty(FileSizeMax) || !int.TryParse(FileSizeMax.Trim(), out fileSizeMaxInt))
                    ? ((fileSizeMaxInt / 1000000).ToString() + " MB")
                    : null;
            }
        }
    }
}

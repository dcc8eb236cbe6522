/*
 * PDF bill retrieval settings: an FTP connection, regular expressions for tar, file, date and
 * account filename parts, a date format, and flags for compression, deleting on success and
 * verbose logging.
 */
namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class PDFBillSetting
    {
        public Ftp Ftp { get; set; }

        public string TarFilenameRegex { get; set; }
        public string FilenameRegex { get; set; }
        public string DateFilenameRegex { get; set; }
        public string DateFilenameFormat { get; set; }
        public string AccountFilenameRegex { get; set; }
        public bool Compressed { get; set; }
        public bool DeleteOnSuccess { get; set; }
        public bool VerboseLogging { get; set; }
    }
}

/*
 * Holds the settings for fetching source files from a remote FTP host: connection and credentials,
 * remote and archive folders, filename and date masks, and load limits. The days-back value is
 * kept in one field, written through a write-only setter and read through a separate getter.
 */
namespace ELLEDEX.Shared.DataModel.Models.DataLoader
{
    public class FtpRequestTO
    {
        private int _daysBackToLoad;

        public string FtpHost { get; set; }

        public string FtpUserName { get; set; }

        public string FtpPassword { get; set; }

        public bool UseKeyboardAuthentication { get; set; } = false;

        public string RemoteFolder { get; set; }

        public string RemoteArchiveFolder { get; set; }

        public bool ArchiveFileBeforeLoad { get; set; } = true;

        public bool ApplySourceFileDateFilter { get; set; } = false;

        public string FilenameMask { get; set; }

        public int FilenameDateStartIndex { get; set; }

        public string FilenameDateMask { get; set; }

        /// <summary>
        /// Returns the absolute value of the stored number, so setting either -7 or 7 reads back as
        /// 7.
        /// </summary>
        public int GetDaysBackToLoad => System.Math.Abs(_daysBackToLoad);

        public int SetDaysBackToLoad { set => _daysBackToLoad = value; }

        public int MaxDaysToHandle { get; set; }

        public string ValidLineStartsWith { get; set; }

        public string PrivateKey { get; set; }

        public int? MaxSourceFiles { get; set; }
        
        public string LocalFilePath { get; set; }
    }
}

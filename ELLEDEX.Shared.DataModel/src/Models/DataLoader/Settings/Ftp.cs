/*
 * Connection and file selection settings for an FTP or SFTP source: the host, credentials or a
 * private key, the folder to read, optional history and local archive folders, and filename and
 * date masks. The Display attributes hold the label and description shown for most fields.
 */
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;
using System.ComponentModel.DataAnnotations;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class Ftp
    {
        [Display(Name = "Host", Description = "Required.  Host name or url for the ftp/sftp site.")]
        public string Host { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        [Display(Name = "Source Path", Description = "Required.  Path to folder files are located.")]
        public string SourcePath { get; set; }
        [Display(Name = "History Path", Description = "Optional.  Path files are moved to after successful download.")]
        public string HistoryPath { get; set; }
        [Display(Name = "Filename Mast", Description = "Optional.  Mask for filenames to process.")]
        public string FilenameMask { get; set; }
        [Display(Name = "Use Keyboard Authentication", Description = "Optional.  Use when keyboard interactive authentication is enabled on the site.")]
        public bool UseKeyboardAuthentication { get; set; }
        public string PrivateKey { get; set; }
        [Display(Name = "Local Archive Path", Description = "When present archive the log file(s) to a local file system folder. NOTE: this is not an sftp folder a valid drive and path on, or accessible to the machine, is expected. The source data file is not moved on the sftp site.")]
        public string LocalArchivePath { get; set; }
        /// <summary>
        /// The part before the semicolon is a date format and the part after it is a start index in
        /// the filename. With "yyyyMMdd;10", a yyyyMMdd date is read from the filename starting at
        /// position 10.
        /// </summary>
        [Display(Name = "Filename Date Mask", Description = "Filter files by a date string in the filename. The mask has two parts \"<dateMask>;<startIndex>\", example \"yyyyMMdd;10\".  ")]
        public string FilenameDateMask { get; set; }
    }
}

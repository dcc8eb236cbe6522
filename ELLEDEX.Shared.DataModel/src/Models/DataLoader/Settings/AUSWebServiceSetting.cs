/*
 * Settings for the AUS web service loader, extending the standard web-service settings and usable
 * wherever an IMappable of itself is required. It adds download and history paths, a file id, a
 * filename mask, retry limits and a history switch. The mask and the retry values fall back to
 * defaults when left unset, so readers never get null or empty back from them.
 */
using System.Globalization;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    [Display(Name = "AUS Web Service Setting")]
    public class AUSWebServiceSetting : StandardWebServiceSetting<AUSWebServiceSetting>, IMappable<AUSWebServiceSetting>, IReflectiveModel
    {
        private int? _maxRetries;
        private int? _retryInterval;
        private string _filenameMask;

        #region IMappable<AUSWebServiceSetting>

        /// <summary>
        /// Ignores the values, date format and styles and returns this same instance unchanged.
        /// </summary>
        public AUSWebServiceSetting Map(IEnumerable<string> values, string dateFormat, DateTimeStyles dateTimeStyles)
        {
            return this;
        }

        #endregion

        public string DownloadPath { get; set; }
        public string HistoryPath { get; set; }
        public string FilenameMask
        {
            get
            {
                // Null or empty reads back as the wildcard "*"; for example, setting "" and then
                // reading gives "*".
                return string.IsNullOrEmpty(_filenameMask) ? "*" : _filenameMask;
            }
            set
            {
                _filenameMask = value;
            }
        }
        public string FileId { get; set; }
        public int? MaxRetries
        {
            get
            {
                // Unset reads as 10, while the backing field stays null, so the default is never
                // stored.
                return _maxRetries ?? 10;
            }
            set
            {
                _maxRetries = value;
            }
        }
        public int? RetryInterval
        {
            get
            {
                // Unset reads as 30000; as with MaxRetries, the default lives only in the getter.
                return _retryInterval ?? 30000;
            }
            set
            {
                _retryInterval = value;
            }
        }

        /// <summary>
        /// Indicates whether or not consumption history is to be included.
        /// </summary>
        public bool LoadHistory { get; set; }
    }
}

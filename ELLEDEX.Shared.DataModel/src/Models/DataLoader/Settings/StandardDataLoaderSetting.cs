
/*
 * General data loader options: outage lookback, MultiSpeak version, company, app and TLS version,
 * process timing and logging, FTP authentication, batching and a WssApi object. Only
 * OpenOutageHoursBack has logic. Its backing field starts at 0, and 0 is treated as unset.
 */
namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class StandardDataLoaderSetting
    {
        private int _openOutageHoursBack = 0;
        private const int DefaultOpenOutageHoursBack = 48;
        public int OpenOutageHoursBack
        {
            // Zero reads as 48, so 48 is reported until a nonzero value is set. Assigning 0 brings
            // back 48, and a negative value is returned as it is.
            get { return _openOutageHoursBack != 0 ? _openOutageHoursBack : DefaultOpenOutageHoursBack; }
            set { _openOutageHoursBack = value; }
        }
        public bool GetOutagesFromValdeTo { get; set; }
        public string MultiSpeakVersion { get; set; }
        public string MultiSpeakCompany { get; set; }
        public string MultiSpeakApp { get; set; }
        public string MultiSpeakTLSVersion { get; set; }
        public string SortClassName { get; set; }
        public int ProcessMinutesBack { get; set; }
        public int ProcessDataRefreshMinutes { get; set; }
        public bool ProcessVerboseLogging { get; set; }
        public int ProcessMaxThreadMinutes { get; set; }
        public int SecondProcessTypeId { get; set; }
        public string MeterIdXmlTag { get; set; }
        public string UsageIntervals { get; set; }
        public int MaxDays { get; set; }
        public bool FtpUseKeyboardAuthentication { get; set; }
        public bool SendEntireFileAsBatch { get; set; }
        public int? MeterBatchSize { get; set; }

        public WssApi Api { get; set; }
    }
}

/*
 * Holds the report export settings as a list of entries. Each entry pairs a report id with its
 * export folder, text encoding, date format and an optional days-back value.
 */
namespace DataLoader.Lib.Setting
{
    public class ReportExportSetting
    {
        public ReportExport[] ReportList { get; set; }
    }

    public class ReportExport
    {
        public int ReportId { get; set; }

        public string ExportFolder { get; set; }

        public string Encoding { get; set; }

        public string DateFormat { get; set; }
        public int? DaysBack { get; set; }
    }
}

using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// The type of queries you can run for a utility.
    /// </summary>
    public enum UtilityLoaderType : short
    {
        /// <summary>
        /// Zero is the default for any field of this type that is never set, so an unset loader
        /// type reads as Undefined and is shown as "No Operation". Every member's number is written
        /// out explicitly, and the sequence has gaps (for example, nothing between 9 and 26).
        /// Moving members around changes nothing. Changing a number changes which member an
        /// existing short value turns into. A new member should therefore take a number that is not
        /// used yet. Members marked Obsolete still keep their numbers and still convert from their
        /// short values. The attribute only produces a compiler warning where the member is named
        /// in code.
        /// </summary>
        [Name("No Operation")]
        Undefined = 0,

        /// <summary>
        /// The get ODBC data
        /// </summary>
        [Name("Get ODBC Data")]
        GetODBCData = 1,

        /// <summary>
        /// Query a Multispeak Endpoint for Readings by Date. Return a DataTable.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        [Name("Multispeak Get Daily Readings by Date")]
        MultispeakReadingsByDate = 2,

        /// <summary>
        /// Query a Multispeak Endpoint for Readings by Meter.  Return a DataTable.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        [Name("Multispeak Get Daily Readings by Meter")]
        MultispeakReadingsByMeter = 3,

        /// <summary>
        /// Query a Multispeak Endpoint for Readings by Date for all meters.  Return a DataTable.
        /// </summary>
        [Name("Multispeak Get Daily Readings by Meter and Date")]

        // ReSharper disable once InconsistentNaming
        MultispeakReadingsAllMetersByDate = 4,

        /// <summary>
        /// Obsolete, do not use.  Getting Latest Readings is not a thing we want to do.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        [Obsolete]
        [Name("Multispeak Get Daily Latest Readings")]
        MultispeakLatestReadings = 5,

        /// <summary>
        /// Obsolete, do not use.  Do not get demand only get daily readings we can calculate demand.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        [Obsolete]
        [Name("Multispeak Get Daily Demand by Date")]
        MultispeakDemandByDate = 6,

        /// <summary>
        /// Query a Multispeak Endpoint for CIS Data.  Omits most fields.  Only present for backwards compatibility.  DO NOT USE.  Use get Meters instead.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        [Name("Multispeak Get Customer ServiceLocation and Meter")]
        MultispeakCisCustServLocMeter = 7,

        /// <summary>
        /// Get Meter Information
        /// </summary>
        // ReSharper disable once InconsistentNaming
        [Name("Multispeak Get Meters")]
        MultispeakGetMeters = 8,

        /// <summary>
        /// Get Billing History for Meter
        /// </summary>
        // ReSharper disable once InconsistentNaming
        [Name("Multispeak Get Billing History")]
        MultispeakBillingHistory = 9,

        /// <summary>
        /// Load a file's contents by full path.  Returns all contents as a DataTable in the first column.  Useful for processing payment files and similar.
        /// </summary>
        [Name("TextFile By Full Path")]
        TextFileByFullPath = 26,

        /// <summary>
        /// The multispeak meter disconnect
        /// </summary>
        // ReSharper disable once InconsistentNaming
        [Name("Multispeak Meter Disconnect")]
        MultispeakMeterDisconnect = 27,

        /// <summary>
        /// The multispeak meter reconnect
        /// </summary>
        // ReSharper disable once InconsistentNaming
        [Name("Multispeak Meter Reconnect")]
        MultispeakMeterReconnect = 28,

        /// <summary>
        /// Used by the associated ATS download engine to submit payments data to ATS
        /// </summary>
        // ReSharper disable once InconsistentNaming
        [Name("Submit Payment To ATS")]
        SubmitPaymentToATS = 29,

        /// <summary>
        /// Get the processed MV90 text files from a specific dDirectory.
        /// </summary>
        [Name("Get MV90 File From Folder")]
        [Obsolete]
        GetMV90FileFromFolder = 31,

        /// <summary>
        /// An obsolete Landys and Gyr
        /// </summary>
        [Obsolete]
        [Name("LandisGyr Daily Usage")]
        LandisGyrDailyUsage = 34,

        /// <summary>
        /// Report outages to the OMS.
        /// </summary>
        // ReSharper disable once InconsistentNaming
        [Name("Report Outages To OMS")]
        ReportOutagesToOMS = 35,

        /// <summary>
        /// Obsolete
        /// </summary>
        [Obsolete]
        [Name("LandisGyr Cim Usage From File")]
        LandisGyrCimUsageFromFile = 37,

        /// <summary>
        /// The text file get folder debug information
        /// </summary>
        [Name("TextFile Get Folder Debug Info")]
        TextFileGetFolderDebugInfo = 40,

        /// <summary>
        /// Return an empty datatable and do nothing.
        /// </summary>
        [Name("Do Nothing Return Empty DataTable")]
        DoNothingReturnEmptyDataTable = 41,

        /// <summary>
        /// The text file stream file rows by batch
        /// </summary>
        [Name("TextFile Stream File Rows By Batch")]
        [Obsolete]
        TextFileStreamFileRowsByBatch = 42,

        /// <summary>
        /// The FTP stream file rows by batch
        /// </summary>
        [Name("SFTP Stream File Rows By Batch")]
        [Obsolete]
        SFTPStreamFileRowsByBatch = 43,

        /// <summary>
        /// The report outages to oms with multispeak4
        /// </summary>
        [Name("Report Outages To OMS With Multispeak 4")]
        ReportOutagesToOMSWithMultispeak4 = 47,

        /// <summary>
        /// The outage processor type.
        /// </summary>
        [Name("Outage Processor")]
        OutageProcessor = 49
    }
}

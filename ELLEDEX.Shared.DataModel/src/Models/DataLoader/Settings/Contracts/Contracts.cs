/*
 * Contracts for data loader settings: one maps a row of text values to a typed record, and the
 * other carries a web service loader's whole configuration.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts
{
    public interface IMappable<T>
    {
        /// <summary>
        /// Builds a T from the row's field values, and receives the date format and DateTimeStyles
        /// that govern how dates in those values are read.
        /// </summary>
        T Map(IEnumerable<string> values, string dateFormat, DateTimeStyles dateTimeStyles);
    }

    /// <summary>
    /// Extends IReflectiveModel and gathers text parsing options (split token, field wrapper,
    /// delimiter, date format), source settings (Ftp, Api, S3Settings), and flags for read date
    /// time zones, file handling and logging.
    /// </summary>
    public interface IStandardWebServiceSetting : IReflectiveModel
    {
        string SplitToken { get; set; }
        string FieldWrapper { get; set; }
        string Delimiter { get; set; }
        Ftp Ftp { get; set; }
        WssApi Api { get; set; }
        /// <summary>
        /// This is nullable, so a loader setting can leave the failure limit unset.
        /// </summary>
        int? MaxFactoryFailuresAllowed { get; set; }
        bool GetServicePointIDAsMeter { get; set; }
        TimeSpan ReadDateOffset { get; set; }
        bool SourceDateIsLocalTime { get; set; }
        bool SourceDateHasDST { get; set; }
        bool SourceHasMultipleTimezones { get; set; }
        bool LocalizeReadDates { get; set; }
        string DateFormat { get; set; }
        DateTimeStyles DateTimeStyles { get; set; }
        bool ReduceByMultiplier { get; set; }
        bool FileIsPgp { get; set; }
        string FileExtension { get; set; }
        Enumerations.UsageType[] UsageTypes { get; set; }
        Mapping[] FormatMappings { get; set; }
        S3Settings S3Settings { get; set; }
        string[] TerritoryZipCodes { get; set; }
        bool VerboseLogging { get; set; }
        bool LogMissingMeters { get; set; }
    }
}

/*
 * Configures a data load process and turns each parsed source row into records of type T. Most
 * properties are plain settings, but several keep a nullable or string backing field and return a
 * default when unset, so a read never exposes the unset state. Generate is the working path. It
 * reshapes the raw column array through FormatMappings (index selection, optional expression
 * evaluation, string.Format and regex replacements), may split the result on SplitToken into two
 * rows, and hands each row to T.Map together with DateFormat and DateTimeStyles. Any exception
 * ends generation and returns the records already built.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ELLEDEX.Shared.DataModel.Contracts;
using ELLEDEX.Shared.DataModel.CustomAttributes;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;
using DynamicExpresso;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    [Display(Name = "Standard WebService Settings")]
    public class StandardWebServiceSetting<T> : IStandardWebServiceSetting, IReflectiveModel where T : IMappable<T>, new()
    {
        //this token defines the boundary of a concatenated row prepared before presenting to a parser for each denormalization(one record fron upstream multiple in service code)        
        private string _splitToken;
        [Display(Name = "Split Token")]
        public string SplitToken
        {
            // A null backing value is replaced by "~~" on the first read and then stored.
            // Assigning null therefore restores the default, but an assigned empty string is kept
            // as it is.
            get => _splitToken ?? (_splitToken = "~~");
            set => _splitToken = value;
        }

        [Display(Name = "Field Wrapper")]
        public string FieldWrapper { get; set; }

        public string Delimiter { get; set; }

        [Display(Name = "File Extension")]
        public string FileExtension { get; set; }

        [Display(Name = "File Is Pgp")]
        public bool FileIsPgp { get; set; }
        
        [Display(Name = "Local File Mask", Description = "Filter files based on matching the filename mask. Supported in ProcessFactory for local files. Not supported in S3 or SFTP sources.")]
        public string LocalFileMask { get; set; }

        [Display(Name = "Max Source Files", Description = "Apply a limit to source files that will be processed. The default value (when setting is null) is 100 files.")]
        public int MaxSourceFiles
        {
            // The default of 100 applies only while the backing field is null. Any assigned value,
            // including 0, replaces it.
            get => _maxSourceFiles ?? 100;
            set => _maxSourceFiles = value;
        }

        [Display(Name = "File Source")]
        public FileSourceType FileSourceType
        {
            // Reads as LocalFolder until a source type is explicitly assigned.
            get => _fileSource ?? FileSourceType.LocalFolder;
            set => _fileSource = value;
        }

        [Display(Name = "Ftp", Description = "settings to connect to an sftp site")]
        public Ftp Ftp { get; set; }

        [ReflectiveEdit(JsonEdit = true)]
        public WssApi Api { get; set; }

        private int? _maxSourceFiles;

        [Display(Name = "Max Factory", Description = "The maximum number of failures on a file. If this count triggers the process is exited.")]
        public int? MaxFactoryFailuresAllowed { get; set; }

        [Display(Name = "Max Rows To Process", Description = "The maximum number of rows that will be updated. Used to manage run-time for sql data processes like CisCalculateEndDates.")]
        public int? MaxRowsToProcess { get; set; }
        
        private FileSourceType? _fileSource;

        [Display(Name = "Get ServicePointId as Meter", Description = "Match usage data based on ServicePointId rather than meter number.")]
        public bool GetServicePointIDAsMeter { get; set; }

        [Display(Name = "Adjust To Interval Start", Description = "Implemented for MeterUsage. Overrides the ReadDateOffset setting. Indicates all sub-daily usage read dates will be adjusted to interval start.")]
        public bool AdjustToIntervalStart { get; set; }

        private string _readDateOffset;

        [Display(Name = "ReadDate Offset")]
        public TimeSpan ReadDateOffset
        {
            // The offset is stored as text and parsed on every read. A null, empty or unparsable
            // value reads as zero. For example, "01:30:00" reads as 1 hour 30 minutes, and "abc"
            // reads as TimeSpan.Zero.
            get => string.IsNullOrEmpty(_readDateOffset) || !TimeSpan.TryParse(_readDateOffset, out var v) ? new TimeSpan(0) : v;
            set => _readDateOffset = value.ToString();
        }

        [Display(Name = "Source Date Is Local Time")]
        public bool SourceDateIsLocalTime { get; set; }

        [Display(Name = "Source Date Has DST", Description = "normally true meaning the source applies day light savings")]
        public bool SourceDateHasDST { get; set; }

        [Display(Name = "Source Has Multiple Timezones")]
        public bool SourceHasMultipleTimezones { get; set; }

        [Display(Name = "Localize ReadDates", Description = "Localize the read date times to the meter install location (zip code)")]
        public bool LocalizeReadDates { get; set; }

        private const string defaultDateFormat = "yyyyMMddHHmm";
        private string _dateFormat;
        public string DateFormat
        {
            // Null or empty falls back to "yyyyMMddHHmm". Generate passes this format to T.Map for
            // date parsing.
            get => !string.IsNullOrEmpty(_dateFormat) ? _dateFormat : defaultDateFormat;
            set => _dateFormat = value;
        }

        private DateTimeStyles _dateTimeStyles;

        [Display(Name = "DateTime Styles")]
        public DateTimeStyles DateTimeStyles
        {
            // None, the enum's zero value and the field's initial state, is treated as unset and
            // read back as AssumeLocal. Assigning None therefore cannot turn the styles off.
            get => _dateTimeStyles == DateTimeStyles.None ? DateTimeStyles.AssumeLocal : _dateTimeStyles;
            set => _dateTimeStyles = value;
        }

        [Display(Name = "Reduce By Multiplier", Description = "When true divide usage by the meter multiplier to obtain the 'usage units'")]
        public bool ReduceByMultiplier { get; set; }

        public int? RealTimeUsageHoursBack { get; set; }


        private UsageType[] _usageTypes;
        [Display(Name = "Usage Types", Description = "The list of usage types supported by a process. Default values are KWH and KW (1,2)")]
        public UsageType[] UsageTypes
        {
            // A null or empty array reads as a new array of Consumption and Demand, built fresh on
            // each read. Changes made to that returned default array are not kept.
            get => _usageTypes != null && _usageTypes.Any() ? _usageTypes : new[] { UsageType.Consumption, UsageType.Demand };
            set => _usageTypes = value;
        }

        [Display(Name = "Format Mappings")]
        [ReflectiveEdit(JsonEdit = true)]
        public Mapping[] FormatMappings { get; set; }

        [Display(Name = "S3 Settings")]
        [ReflectiveEdit(JsonEdit = true)]
        public S3Settings S3Settings { get; set; }

        [Display(Name = "Territory Zip Codes", Description = "List of zipcodes that represent the service territory")]
        public string[] TerritoryZipCodes { get; set; }

        [Display(Name = "Verbose Logging")]
        public bool VerboseLogging { get; set; }

        [Display(Name = "Log Source Error")]
        public bool LogSourceError { get; set; }
        
        [Display(Name = "Log Missing Meters", Description = "Supported by only a limited number of usage Process Types.")]
        public bool LogMissingMeters { get; set; }

        [Display(Name = "Unit Factors")]
        [ReflectiveEdit(JsonEdit = true)]
        public UnitFactor[] UnitFactors { get; set; }

        public short? ServiceType { get; set; }
        
        /// <summary>
        /// Builds zero, one or two T records from one parsed row. A record is kept only when T.Map
        /// returns non-null.
        /// </summary>
        public List<T> Generate(string[] parsedData)
        {
            var generated = new List<T>();
            try
            {
                // Each mapping produces one output value. When FormatMappings is null, the raw
                // parsedData is used unchanged and untrimmed. This Select is deferred, so the
                // lambda, including any Eval and regex step, runs again each time formattedData is
                // enumerated below.
                var formattedData = FormatMappings?.Select(m =>
                {
                    // Each non-null index picks and trims a column, while a null index contributes
                    // an empty string. An out-of-range index, or a null column, throws and is
                    // caught by the outer handler, which ends the row.
                    var data = m.Data?.Select(d => d.HasValue ? parsedData[d.Value].Trim() : string.Empty).ToArray();
                    
                    if (!string.IsNullOrWhiteSpace(m.Eval))
                    {
                        try
                        {
                            // Assignment is disabled in the expression, and the selected values
                            // are exposed to it as v0, v1 and so on. For example, Data {3,4} with
                            // Eval "v0 + v1" over "12" and "34" sets data[0] to "1234".
                            var interpreter = new Interpreter().EnableAssignment(AssignmentOperators.None);

                            for (int i = 0; i < data.Length; i++)
                            {
                                interpreter.SetVariable($"v{i}", data[i]);
                            }

                            data[0] =  interpreter.Eval(m.Eval).ToString();
                        }
                        catch
                        {
                            // On any evaluation error, data[0] becomes null, which string.Format
                            // then renders as empty text.
                            data[0] = null;
                        }
                        
                    }

                    // The string array fills the params slots, so {0} is data[0], {1} is data[1],
                    // and so on. For example, Format "{0}-{1}" with ["A","B"] gives "A-B". Without
                    // Data entries, Format is used as literal text, or empty text if Format is
                    // null.
                    var assembled = m.Data != null && m.Data.Any() ? 
                        string.Format(m.Format, data) //using vals from the data array indexes (singular or multiples)
                        : m.Format ?? string.Empty;
                    if (m.RegexReplaceDictionary != null)
                    {
                        // Replacements run in dictionary enumeration order, each on the previous
                        // result. For example, the key "\s+" with the value " " collapses runs of
                        // whitespace into one space.
                        foreach (var pair in m.RegexReplaceDictionary)
                        {
                            var regEx = new Regex(pair.Key);
                            assembled = regEx.Replace(assembled, pair.Value);
                        }
                    }
                    return assembled;
                }) ?? parsedData;
                // If any value contains the token, the row becomes two records: the first uses the
                // text before the first token, and the second uses the text after it. Values
                // without the token appear in both. For example, ["M1","5~~7"] gives ["M1","5"]
                // and ["M1","7"], and "1~~2~~3" splits into "1" and "2~~3".
                if (formattedData.Any(v => v.Contains(SplitToken)))
                {
                    var item1 = formattedData.Select(v => v.Contains(SplitToken) ? v.Substring(0, v.IndexOf(SplitToken, StringComparison.Ordinal)) : v);
                    var m1 = new T().Map(item1, DateFormat, DateTimeStyles);
                    if (m1 != null) generated.Add(m1);

                    var item2 = formattedData.Select(v => v.Contains(SplitToken) ? v.Substring(v.IndexOf(SplitToken, StringComparison.Ordinal) + SplitToken.Length) : v);
                    var m2 = new T().Map(item2, DateFormat, DateTimeStyles);
                    if (m2 != null) generated.Add(m2);
                }
                else
                {
                    var mapped = new T().Map(formattedData, DateFormat, DateTimeStyles);
                    if (mapped != null)
                        generated.Add(mapped);
                }
            }
            catch (Exception) { }
            // The catch-all above discards the exception. If it fires after m1 was added, for
            // example in the second Map call, the list holds that one record.
            return generated;
        }

        
    }

    /// <summary>
    /// Connection settings for a web service source. The Api property edits them as JSON.
    /// </summary>
    public class WssApi
    {
        public string Host { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string ExternalId { get; set; }

        public string ApiKey { get; set; }
        public bool AcceptInvalidCerts { get; set; }

        // Flag to indicate start date should be adjusted to last readdate if provided
        public bool AdjustStartToLastReaddate { get; set; }
    }

    /// <summary>
    /// Pairs a unit name with a numeric factor.
    /// </summary>
    public class UnitFactor
    {
        public string Unit { get; set; }
        public float Factor { get; set; }
    }

    /// <summary>
    /// Generate reads Data, Format, Eval and RegexReplaceDictionary, in that order of use.
    /// FileFieldName and FieldName are not read there.
    /// </summary>
    public class Mapping
    {
        public string FileFieldName { get; set; } //maps the xml data element to filefieldname
        public string FieldName { get; set; } //maps the name of the DataModel.Usage field hosting the value, needed for webservice process types like intervalusage
        public int?[] Data { get; set; } //maps index of data row element or elements to arrangement specified in Format string
        public string Format { get; set; }  //contains placeholders (optionally)
        public Dictionary<string, string> RegexReplaceDictionary { get; set; } //Added to replace random number of spaces with a single space
        /// <summary>
        /// Optional expression that replaces the first selected value before formatting. It can
        /// read every selected value as v0 to vN.
        /// </summary>
        public string Eval { get; set; }
    }
}

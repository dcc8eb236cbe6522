/*
 * Parses a Green Button Connect style scope string into typed terms and compares one parsed scope
 * with another. It also defines a small XML-serializable extension that holds two DST rule bounds.
 * The Scope constructor strips spaces, checks every character against an allowed set, then runs
 * one parser per term. Each parser pulls its raw value with GetMatch, splits instances on
 * underscores and fills its own fields, adding messages to a shared validation error list instead
 * of throwing. RequiredFunctionBlocks must run after ParseFunctionBlocks because it reads the
 * array that parser sets; after that, callers only read the object through getters, IsValid,
 * Matches, IsInScope and IsExceededBy.
 */
using ELLEDEX.Shared.DataModel.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using FunctionBlock = ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations.FunctionBlock;
using ScopeNamedFrequency = ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations.ScopeNamedFrequency;

namespace ELLEDEX.Shared.DataModel.Models.GreenButtonConnect
{
    /// <summary>
    /// Every field is set by the constructor and no member of the class assigns them afterwards. A
    /// malformed string still yields an object, with its problems recorded in ValidationErrors
    /// rather than thrown.
    /// </summary>
    public class Scope
    {
        /// <summary>
        /// From the specification https://greenbuttonalliance.org/authorization-server
        /// - ABCDEFGHJKLMNOPQRSTUVWXYZ (uppercase alpha, excluding I and O per ABNF RFC 3986)
        /// - abcdjefghijklmnopqrstuvwxyz (lowercase alpha)
        /// - 0123456789 (numeric)
        /// - - (hyphen character, ABNF printable ASCII excluding [0x21, 0x23-5B, 0x5D-7E])
        /// - The single space character (excluding [0x20, 0x22, 0x5C]) is treated as None.
        /// scopes are case insensitive (test as upper).
        /// 
        /// Required parameters:
        /// FBx - function blocks, each has an index number
        /// IntervalDuration - supported interval durations; seconds, and/or range/interval type
        /// 
        /// Optional parameters
        /// BlockDuration - supported block durations; seconds, and/or range/interval type
        /// HistoryLength - supported history length of interval data; seconds
        /// SubscriptionFrequency - supported notification frequency; seconds, and/or range/interval type
        /// AdditionalScope - two or more values required to create additional scopes
        /// PreferredAuthEndDate - a maximum auth end date, closely related to AdditionalScope
        /// MinAuthEndDate - a minimum auth end date, closely related to AdditionalScope
        /// AccountCollection - 
        /// BR - Bulk storage ID
        /// 
        /// Scope string examples:
        /// FB=34_35_36_37_38_39;IntervalDuration=900_3600;BlockDuration=monthly;HistoryLength=34128000;SubscriptionFrequency=86400;BR=123_456
        /// Scope.Values examples:
        /// BR=123_456;FB=34_35_36_37_38_39;IntervalDuration=900_3600
        /// BR=123_456;FB=34_35_36_37_38_39;IntervalDuration=900_hourly
        /// </summary>
        const string allowedCharacters = "01234567890-ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
        /// <summary>
        /// Only the space is removed before parsing; the other three delimiters pass the character
        /// check and are consumed later, the semicolon by the GetMatch pattern and the underscore
        /// by the parsers' Split calls.
        /// </summary>
        const string delimiters = ";_= ";   //semi-colon can separate different parameters types, underscore delimits different instances of a parameter type; space is ignored

        /// <summary>
        /// Input with every space removed, or empty for null input; GetMatch and Matches work on
        /// this text, not on the raw argument.
        /// </summary>
        private readonly string scopeString;
        /// <summary>
        /// Collects messages from the character check and from every parser, in constructor order;
        /// IsValid is true only when it stays empty.
        /// </summary>
        private readonly List<string> validationErrors = new List<string>();

        /// <summary>
        /// Holds every integer parsed from FB, including values with no named enum member, while
        /// FunctionBlockStrings keeps names only for defined ones, so the two arrays can differ in
        /// length.
        /// </summary>
        private FunctionBlock[] functionBlocks;                     // "FB = 34_35_36_37_38_39"
        private string[] functionBlockStrings;
        /// <summary>
        /// Interval durations are split by form: numeric items go to the seconds array, named ones
        /// to this array, and both feed usageIntervals.
        /// </summary>
        private ScopeNamedFrequency[] invervalDurationNamedFrequencies;//  Interval Duration
        private ulong[] invervalDurationSeconds;                      //  Interval Duration [seconds]
        /// <summary>
        /// Built from both duration forms, seconds matched by whole minutes and named frequencies
        /// through a fixed mapping, so one item can add several entries or none.
        /// </summary>
        private UsageInterval[] usageIntervals;                     //  Interval Duration [seconds, exact]

        private ScopeNamedFrequency[] blockDurationNamedFrequencies;//  Block Duration
        /// <summary>
        /// A value of 86400 here also adds Daily to blockDurationNamedFrequencies.
        /// </summary>
        private ulong[] blockDurationSeconds;                       //  Block Duration [seconds]
        /// <summary>
        /// Null when the term is absent or is not a whole number.
        /// </summary>
        private ulong? historyLength;                               //  History Length
        /// <summary>
        /// Parsing sets at most one of this field and the named frequency below: a numeric value
        /// fills this one, otherwise a named frequency may fill the other.
        /// </summary>
        private ulong? subscriptionFrequencySeconds;                //  Subscription Frequency [ seconds]
        private ScopeNamedFrequency? subscriptionFrequencyNamedFrequency;//  Subscription Frequency {none, hourly, daily, weekly}
        private string[] additionalScopeStrings;                    // Additional Scopes: more scope strings
        /// <summary>
        /// Both dates are converted from Windows file time in UTC and stay null when absent or out
        /// of range.
        /// </summary>
        private DateTime? preferredAuthEndDate;
        private DateTime? minAuthEndDate;
        private ulong? accountCollection;

        // Bulk storage IDs. These are users, not meters
        private string[] bulkIds;

        #region Properties
        /// <summary>
        /// Returns required functions. FunctionBlocks are index numbers defined in the scope
        /// </summary>
        public FunctionBlock[] FunctionBlocks { get => functionBlocks; }
        public string[] FunctionBlockStrings { get => functionBlockStrings; }
        public ScopeNamedFrequency[] InvervalDurationNamedFrequencies { get => invervalDurationNamedFrequencies; }
        public ulong[] IntervalDurationSeconds { get => invervalDurationSeconds; }
        public UsageInterval[] UsageIntervals { get => usageIntervals; }

        public ScopeNamedFrequency[] BlockDurationNamedFrequencies { get => blockDurationNamedFrequencies; }
        public ulong[] BlockDurationSeconds { get => blockDurationSeconds; }
        public ulong? HistoryLength { get => historyLength; }
        public ulong? SubscriptionFrequencySeconds { get => subscriptionFrequencySeconds; }
        public ScopeNamedFrequency? SubscriptionFrequencyNamedFrequency { get => subscriptionFrequencyNamedFrequency; }
        public string[] AdditionalScopeStrings { get => additionalScopeStrings; }
        public DateTime? PreferredAuthEndDate { get => preferredAuthEndDate; }
        public DateTime? MinAuthEndDate { get => minAuthEndDate; }
        public ulong? AccountCollection { get => accountCollection; }
        public string[] BulkIds { get => bulkIds; }
        /// <summary>
        /// Returns a new array on each call, so callers cannot add to the internal list.
        /// </summary>
        public string[] ValidationErrors { get => validationErrors.ToArray(); }
        #endregion Properties

        public Scope(string scope)
        {
            // Removing spaces here makes "FB = 1" and "FB=1" parse alike, and a null argument
            // becomes empty so every later step runs without null checks.
            scopeString = scope == null ? String.Empty : scope.Replace(" ", String.Empty);

            #region Validate the string
            // An empty scope still goes through all parsers; they find no terms, so the
            // required-block check adds one more error for each of its four blocks.
            if (scopeString.Length == 0)
            {
                validationErrors.Add("Empty scope.");
            }
            else
            {
                int indexPosition = 0;
                // Scans the original argument rather than scopeString, so reported positions are
                // 1-based in the caller's text with spaces counted; spaces pass because the space
                // is in delimiters. Errors here do not stop parsing.
                foreach (var item in scope)
                {
                    indexPosition++;
                    // Example: for "FB=1&" the fifth character fails, giving "Illegal character
                    // '&' at position 5."
                    if (!(delimiters + allowedCharacters).Contains(item.ToString()))
                    {
                        validationErrors.Add(String.Format("Illegal character '{0}' at position {1}.", item, indexPosition));
                    }
                }
            }
            #endregion Validate the string

            // Parse FBs
            ParseFunctionBlocks();

            // Required FBs
            RequiredFunctionBlocks();

            // Parse Interval Duration
            ParseIntervalDurations();

            // Parse Block Duration
            ParseBlockDurations();

            // Parse History Length
            ParseHistoryLength();

            // Parse Subscription Frequency
            ParseSubscriptionFrequency();

            // Parse Additional Scope
            ParseAdditionalScopeTerms();

            // Parse PreferredAuthEndDate
            ParsePreferredAuthEndDate();

            // Parse MinAuthEndDate
            ParseMinAuthEndDate();

            // Parse AccountCollection
            ParseAccountCollection();

            // Parse BulkIds/BRs
            ParseBulkIds();
        }

        /// <summary>
        /// Test whether this scope instance covers the applicable function blocks
        /// </summary>
        /// <param name="functionBlocks"></param>
        /// <returns></returns>
        public bool IsInScope(FunctionBlock[] functionBlocks)
        {
            // Returns true as soon as any requested block is in this scope, so it tests overlap
            // rather than coverage of every block; an empty argument returns false.
            foreach (var item in functionBlocks)
            {
                if (this.FunctionBlocks.Contains(item)) return true;
            }

            return false;
        }

        /// <summary>
        /// Tests whether the Scope is valid. Use ValidationErrors[] to see any errors just identified.
        /// </summary>
        public bool IsValid()
        {
            // Counts errors from construction only, since no later call adds to the list.
            return validationErrors.Count == 0;
        }

        /// <summary>
        /// Tests whether scopeString == this
        /// </summary>
        public bool Matches(string testScopeString)
        {
            // Ordinal, case-sensitive comparison against the space-stripped text: "FB=1" matches a
            // scope built from "FB = 1", but "fb=1" does not, and a test string that still
            // contains spaces never matches.
            return testScopeString == scopeString;
        }

        /// <summary>
        /// Tests whether testScope exceeds the scope terms of the current object. 
        /// Ie, the current scope is a subset of testScope.
        /// </summary>
        public bool IsExceededBy(Scope testScope)
        {
            // Need to have a valid testScope
            bool result = testScope.IsValid();

            // Test all function block terms
            if (result)
            {
                // Each set-valued check fails if testScope lists an entry this scope lacks;
                // entries only this scope has do not matter. Later checks run only while result is
                // still true.
                foreach (FunctionBlock item in testScope.FunctionBlocks)
                {
                    if (!(FunctionBlocks.Contains(item)))
                    {
                        result = false;
                        break;
                    }
                }
            }

            // Test all interval durations in seconds
            if (result)
            {
                // Example: with this scope at IntervalDuration=900_3600, a test of 900 passes,
                // while a test of 900_60 fails on 60.
                foreach (ulong item in testScope.IntervalDurationSeconds)
                {
                    if (!(IntervalDurationSeconds.Contains(item)))
                    {
                        result = false;
                        break;
                    }
                }
            }

            // Test all interval durations as named frequencies
            if (result)
            {
                foreach (ScopeNamedFrequency item in testScope.InvervalDurationNamedFrequencies)
                {
                    if (!(InvervalDurationNamedFrequencies.Contains(item)))
                    {
                        result = false;
                        break;
                    }
                }
            }

            // Test UsageIntervals 
            if (result)
            {
                // Compared as enum values, so duplicate entries produced by overlapping duration
                // items do not change the outcome.
                foreach (UsageInterval item in testScope.UsageIntervals)
                {
                    if (!(UsageIntervals.Contains(item)))
                    {
                        result = false;
                        break;
                    }
                }
            }

            // Test historyLength
            if (result)
            {
                // The lifted > is false when HistoryLength is null, so the else-if handles a test
                // value against a null here. Example: this 200, test 100 passes; this 100, test
                // 200 fails; a null test value always passes.
                if (testScope.HistoryLength != null && testScope.HistoryLength > HistoryLength)
                {
                    result = false;
                }
                else if (HistoryLength == null && testScope.HistoryLength != null)
                {
                    result = false;
                }
            }

            // Test subscriptionFrequency
            if (result)
            {
                // Named frequencies compare by their underlying enum values, so the outcome
                // depends on the numeric order of ScopeNamedFrequency members.
                if (testScope.SubscriptionFrequencyNamedFrequency != null && testScope.SubscriptionFrequencyNamedFrequency > SubscriptionFrequencyNamedFrequency)
                {
                    result = false;
                }
                else if (SubscriptionFrequencyNamedFrequency == null && testScope.SubscriptionFrequencyNamedFrequency != null)
                {
                    result = false;
                }
            }
            if (result)
            {
                // Seconds and named forms are checked separately, so a test scope with a seconds
                // value fails against a scope that only has a named frequency.
                if (testScope.SubscriptionFrequencySeconds != null && testScope.SubscriptionFrequencySeconds > SubscriptionFrequencySeconds)
                {
                    result = false;
                }
                else if (SubscriptionFrequencySeconds == null && testScope.SubscriptionFrequencySeconds != null)
                {
                    result = false;
                }
            }

            // Test additional scope strings
            if(result)
            {
                // There is no break, so every item is checked, but any single missing string is
                // enough to fail.
                foreach (string item in testScope.AdditionalScopeStrings)
                {
                    if (!(AdditionalScopeStrings.Contains(item)))
                    {
                        result = false;
                    }
                }
            }

            // Test PreferredAuthEndDate
            if (result)
            {
                // Dates use a different null rule from the terms above: if this scope sets a date,
                // the test scope must set one too, while a test date against a null here passes
                // because the lifted > is false. A later test date fails.
                if (testScope.PreferredAuthEndDate != null && testScope.PreferredAuthEndDate > PreferredAuthEndDate)
                {
                    result = false;
                }
                else if (PreferredAuthEndDate != null && testScope.PreferredAuthEndDate == null)
                {
                    result = false;
                }
            }

            // Test MinAuthEndDate
            if (result)
            {
                if (testScope.MinAuthEndDate != null && testScope.MinAuthEndDate > MinAuthEndDate)
                {
                    result = false;
                }
                else if (MinAuthEndDate != null && testScope.MinAuthEndDate == null)
                {
                    result = false;
                }
            }

            // Test AccountCollection
            if (result)
            {
                // Same pattern as the dates: a larger test number fails, and a test null fails
                // when this scope has a value.
                if (testScope.AccountCollection != null && testScope.AccountCollection > AccountCollection)
                {
                    result = false;
                }
                else if (AccountCollection != null && testScope.AccountCollection == null)
                {
                    result = false;
                }
            }

            // result is true only when testScope is valid and every check passed; its negation is
            // returned, so the method yields true when testScope is invalid or any of its terms
            // falls outside this scope.
            return !(result);
        }

        private void ParseFunctionBlocks()
        {
            // These locals shadow the fields, and the finally block copies them in, so the arrays
            // are assigned even after an exception.
            List<FunctionBlock> functionBlocks = new List<FunctionBlock>();
            List<string> functionBlockStrings = new List<string>();

            try
            {
                // A missing FB term yields an empty string, which splits into one empty item that
                // is skipped without an error. Example: "34_35_x" keeps 34 and 35 and records
                // "Illegal FB 'x'."
                string[] delimitedFunctionBlocks = GetMatch("FB").Split('_');

                foreach (string item in delimitedFunctionBlocks)
                {
                    if (Int32.TryParse(item, out int value))
                    {
                        // Any integer is cast and kept, even when no enum member has that value.
                        functionBlocks.Add((FunctionBlock)value);
                        string fbString = ((FunctionBlock)value).GetName(false);
                        if (Enum.IsDefined(typeof(FunctionBlock), (FunctionBlock)value))
                        {
                            functionBlockStrings.Add(fbString);
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(item)) validationErrors.Add("Illegal FB '" + item + "'.");
                    }
                } // END foreach
            }
            catch
            {
                // Any exception discards every block parsed so far, so no partial list is kept and
                // the required-block check then reports each of its four blocks.
                functionBlocks.Clear();
                functionBlockStrings.Clear();
            }
            finally
            {
                this.functionBlocks = functionBlocks.ToArray();
                this.functionBlockStrings = functionBlockStrings.ToArray();
            }
        }  //END ParseFunctionBlocks

        /// <summary>
        /// Check that all required functionblocks are in the scope
        /// </summary>
        private void RequiredFunctionBlocks()
        {
            // Reads the functionBlocks field, which ParseFunctionBlocks must already have
            // assigned; LINQ Contains throws on a null array. Each missing block adds its own
            // message with its number and name.
            if (!functionBlocks.Contains(FunctionBlock.Common)) validationErrors.Add(String.Format("FB {0} '{1}' is required.", (int)FunctionBlock.Common, FunctionBlock.Common));
            if (!functionBlocks.Contains(FunctionBlock.ConnectMyData)) validationErrors.Add(String.Format("FB {0} '{1}' is required.", (int)FunctionBlock.ConnectMyData, FunctionBlock.ConnectMyData));
            if (!functionBlocks.Contains(FunctionBlock.IntervalMetering)) validationErrors.Add(String.Format("FB {0} '{1}' is required.", (int)FunctionBlock.IntervalMetering, FunctionBlock.IntervalMetering));
            if (!functionBlocks.Contains(FunctionBlock.IntervalElectricityMetering)) validationErrors.Add(String.Format("FB {0} '{1}' is required.", (int)FunctionBlock.IntervalElectricityMetering, FunctionBlock.IntervalElectricityMetering));
        }  //END RequiredFunctionBlocks

        private void ParseIntervalDurations()
        {
            List<ulong> intervalDurations = new List<ulong>();
            List<ScopeNamedFrequency> intervalFrequencies = new List<ScopeNamedFrequency>();
            List<UsageInterval> usageIntervals = new List<UsageInterval>();

            try
            {
                // Example: "900_daily" puts 900 into the seconds array and into usage intervals by
                // minutes, and "daily" is parsed case-insensitively against ScopeNamedFrequency.
                string[] delimitedIntervalDurations = GetMatch("IntervalDuration").Split('_');

                foreach (string item in delimitedIntervalDurations)
                {
                    // Numbers are tried first, so a numeric item is never read as an enum value,
                    // even though Enum.TryParse would accept digits.
                    if (ulong.TryParse(item, out ulong value))
                    {
                        intervalDurations.Add(value);
                        // AddUsageInterval appends to and returns the same list, so this
                        // reassignment keeps the same object.
                        usageIntervals = AddUsageInterval(usageIntervals, value);
                    }
                    else if (Enum.TryParse(item, true, out ScopeNamedFrequency durationFrequency))
                    {
                        intervalFrequencies.Add(durationFrequency);
                        usageIntervals = AddUsageInterval(usageIntervals, durationFrequency);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(item)) validationErrors.Add("Illegal IntervalDuration '" + item + "'.");
                    }
                } // END foreach
            }
            catch
            {
                intervalDurations.Clear();
                intervalFrequencies.Clear();
                usageIntervals.Clear();
            }
            finally
            {
                invervalDurationSeconds = intervalDurations.ToArray();
                invervalDurationNamedFrequencies = intervalFrequencies.ToArray();
                this.usageIntervals = usageIntervals.ToArray();
            }
        }  //END ParseIntervalDurations

        /// <summary>
        /// Checks every UsageInterval member and adds each one whose TimeSpanAttribute value equals
        /// the duration in whole minutes; several members or none may match.
        /// </summary>
        private List<UsageInterval> AddUsageInterval(List<UsageInterval> usageIntervals, ulong itemLong)
        {
            //find matching enumeration for the time(in minutes) specified
            IEnumerable<UsageInterval> values = Enum.GetValues(typeof(UsageInterval)).Cast<UsageInterval>();
            foreach (UsageInterval ui in values)
            {
                // The cast to int comes before the division, and integer division drops the
                // remainder: 900 gives 15, 3600 gives 60, and 930 also gives 15.
                if (ui.GetAttribute<TimeSpanAttribute>().TimeSpan == (int)itemLong / 60)
                    usageIntervals.Add(ui);
            }

            return usageIntervals;
        }

        /// <summary>
        /// Maps five named frequencies to matching UsageInterval members; any other value adds
        /// nothing, so it appears in the named array but not in usageIntervals.
        /// </summary>
        private List<UsageInterval> AddUsageInterval(List<UsageInterval> usageIntervals, ScopeNamedFrequency scopeNamedFrequency)
        {
            switch (scopeNamedFrequency)
            {
                case ScopeNamedFrequency.BillingPeriod:
                    usageIntervals.Add(UsageInterval.Billing);
                    break;
                case ScopeNamedFrequency.Daily:
                    usageIntervals.Add(UsageInterval.Daily);
                    break;
                case ScopeNamedFrequency.Monthly:
                    usageIntervals.Add(UsageInterval.Monthly);
                    break;
                case ScopeNamedFrequency.Weekly:
                    usageIntervals.Add(UsageInterval.Weekly);
                    break;
                case ScopeNamedFrequency.Yearly:
                    usageIntervals.Add(UsageInterval.Yearly);
                    break;
                default:
                    break;
            }
            return usageIntervals;
        }


        /// <summary>
        /// Same shape as ParseIntervalDurations, but without usage intervals.
        /// </summary>
        private void ParseBlockDurations()
        {
            List<ulong> blockDurations = new List<ulong>();
            List<ScopeNamedFrequency> blockFrequencies = new List<ScopeNamedFrequency>();

            try
            {
                string[] delimitedBlockDurations = GetMatch("BlockDuration").Split('_');

                foreach (string item in delimitedBlockDurations)
                {
                    if (ulong.TryParse(item, out ulong value))
                    {
                        blockDurations.Add(value);

                        // 86400 seconds is one day, so it is also recorded as Daily; no other
                        // seconds value gets a named entry. Example: "86400_monthly" gives seconds
                        // [86400] and named [Daily, Monthly].
                        if (value == 86400) blockFrequencies.Add(ScopeNamedFrequency.Daily);
                    }
                    else if (Enum.TryParse(item, true, out ScopeNamedFrequency blockFrequency))
                    {
                        blockFrequencies.Add(blockFrequency);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(item)) validationErrors.Add("Illegal BlockDuration '" + item + "'.");
                    }
                } // END foreach
            }
            catch
            {
                blockDurations.Clear();
                blockFrequencies.Clear();
            }
            finally
            {
                blockDurationSeconds = blockDurations.ToArray();
                blockDurationNamedFrequencies = blockFrequencies.ToArray();
            }
        }  //END ParseBlockDurations

        private void ParseHistoryLength()
        {
            try
            {
                // Only one value is read: "100_200" fails ulong parsing as a whole and becomes an
                // error.
                string item = GetMatch("HistoryLength");

                if (ulong.TryParse(item, out ulong value))
                {
                    historyLength = value;
                }
                else
                {
                    if (!string.IsNullOrEmpty(item)) validationErrors.Add("Illegal HistoryLength '" + item + "'.");
                }
            }
            catch
            {
                historyLength = null;
            }
        }  //END ParseHistoryLength

        private void ParseSubscriptionFrequency()
        {
            try
            {
                // A number sets the seconds field; otherwise a case-insensitive named frequency
                // may set the other field, and this method never sets both.
                string item = GetMatch("SubscriptionFrequency");

                if (ulong.TryParse(item, out ulong value))
                {
                    subscriptionFrequencySeconds = value;
                }
                else if (Enum.TryParse(item, true, out ScopeNamedFrequency subscriptionFrequency))
                {
                    subscriptionFrequencyNamedFrequency = subscriptionFrequency;
                }
                else
                {
                    if (!string.IsNullOrEmpty(item)) validationErrors.Add("Illegal SubscriptionFrequency '" + item + "'.");
                }

            }
            catch
            {
                subscriptionFrequencySeconds = null;
                subscriptionFrequencyNamedFrequency = null;
            }
        }  //END ParseSubscriptionFrequency

        /// <summary>
        /// AdditionalScope=ack_cbs
        /// </summary>
        private void ParseAdditionalScopeTerms()
        {
            List<string> scopes = new List<string>();

            try
            {
                // Each instance must be non-empty and contain only allowedCharacters; an item with
                // '=' or any other outside character is rejected whole.
                string[] delimitedScopes = GetMatch("AdditionalScope").Split('_');

                foreach (string item in delimitedScopes)
                {
                    bool illegalCharacters = false;
                    foreach (var character in item.ToString())
                    {
                        if (!(allowedCharacters.Contains(character.ToString())))
                        {
                            illegalCharacters = true;
                        }
                    }

                    // Empty items from a missing term or doubled underscores are dropped silently;
                    // only non-empty bad items produce an error.
                    if (item.Length > 0 && !illegalCharacters)
                    {
                        scopes.Add(item);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(item)) validationErrors.Add("Illegal AdditionalScope '" + item + "'.");
                    }
                }
            }
            catch
            {
                scopes.Clear();
            }
            finally
            {
                additionalScopeStrings = scopes.ToArray();
            }
        }  //END ParseAdditionalScopeTerms

        /// <summary>
        /// Parse PreferredAuthEndDate=639092736000000000, a UTC file time
        /// </summary>
        private void ParsePreferredAuthEndDate()
        {
            try
            {
                string item = GetMatch("PreferredAuthEndDate");

                if (ulong.TryParse(item, out ulong value))
                {
                    // Reads the number as Windows file time, in 100-nanosecond ticks since 1601
                    // UTC; a value FromFileTimeUtc rejects throws, and the catch leaves the date
                    // null without adding a validation error.
                    preferredAuthEndDate = DateTime.FromFileTimeUtc((long)value);
                }
                else
                {
                    if (!string.IsNullOrEmpty(item)) validationErrors.Add("Illegal PreferredAuthEndDate '" + item + "'.");
                }


            }
            catch
            {
                preferredAuthEndDate = null;
            }
        }  //END ParsePreferredAuthEndDate

        /// <summary>
        /// Parse MinAuthEndDate=639092736000000000, a UTC file time
        /// </summary>
        private void ParseMinAuthEndDate()
        {
            try
            {
                string item = GetMatch("MinAuthEndDate");

                if (ulong.TryParse(item, out ulong value))
                {
                    minAuthEndDate = DateTime.FromFileTimeUtc((long)value);
                }
                else
                {
                    if (!string.IsNullOrEmpty(item)) validationErrors.Add("Illegal MinAuthEndDate '" + item + "'.");
                }
            }
            catch
            {
                minAuthEndDate = null;
            }
        }  //END ParseMinAuthEndDate

        /// <summary>
        /// Parse AccountCollection=123456
        /// </summary>
        private void ParseAccountCollection()
        {
            try
            {
                string item = GetMatch("AccountCollection");

                // Must be a whole number; a non-numeric value is reported, and an absent term
                // leaves the field null without an error.
                if (ulong.TryParse(item, out ulong value))
                {
                    accountCollection = value;
                }
                else
                {
                    if (!string.IsNullOrEmpty(item)) validationErrors.Add("Illegal AccountCollection '" + item + "'.");
                }
            }
            catch
            {
                accountCollection = null;
            }
        }  //END ParseAccountCollection

        private void ParseBulkIds()
        {
            List<string> scopes = new List<string>();

            try
            {
                // Bulk IDs stay strings, so letters and hyphens are accepted; the item rules match
                // AdditionalScope.
                string[] delimitedScopes = GetMatch("BR").Split('_');

                foreach (string item in delimitedScopes)
                {
                    bool illegalCharacters = false;
                    foreach (var character in item.ToString())
                    {
                        if (!(allowedCharacters.Contains(character.ToString())))
                        {
                            illegalCharacters = true;
                        }
                    }

                    if (item.Length > 0 && !illegalCharacters)
                    {
                        scopes.Add(item);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(item)) validationErrors.Add("Illegal BR '" + item + "'.");
                    }
                }
            }
            catch
            {
                scopes.Clear();
            }
            finally
            {
                bulkIds = scopes.ToArray();
            }
        }  //END ParseBulkIds

        /// <summary>
        /// Try to find a Regex match and extract its value, eg term = "BlockDuration", pattern = "BlockDuration=([^;]*)"
        /// The value runs up to the next semi-colon or to the end of the string.
        /// eg "BlockDuration=1"
        /// </summary>
        /// <returns></returns>
        private string GetMatch(string term)
        {
            // The pattern is unanchored and case-sensitive: the first "term=" found anywhere in
            // scopeString is used, later repeats of a term are ignored, and "fb=1" is not found by
            // the term "FB".
            Regex regex = new Regex(term + "=([^;]*)");
            Match match = regex.Match(scopeString);
            // Regex.Match returns a Match object even on failure, and then group 1 has an empty
            // Value, so callers get an empty string for an absent term.
            return match?.Groups[1]?.Value;
        }
    }

    /// <summary>
    /// Extension to the Atom TimeConfiguration resource type Restricted to internal use by the
    /// ValdeTo 
    /// Very close to the schema published here http://naesb.github.io/espi/customer/resources/2_0_download/espi.xsd
    /// Bindings can be generated with xsd /c espi.xsd /e:10000
    /// </summary>
    [XmlRootAttribute(Namespace = "http://valdeto.co/2021/gbc")]
    public class TimeConfigurationExtention : ExtentionBase
    {
        /// <summary>
        /// XmlSerializer writes public fields as child elements; both fields stay 0 unless a caller
        /// assigns them.
        /// </summary>
        public long dstRuleStart = 0; // Start of the dst rule as an epoch long.

        public long dstRuleEnd = 0; // End of the dst rule as an epoch long.
    }  //END TimeConfigurationExtention
}

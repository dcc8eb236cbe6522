namespace ELLEDEX.Shared.DataModel.Models.OverrideSettings
{
    /// <summary>
    /// Model for deserializing Newtonsoft JSON documents into SingleMeterGroupSettings settings based on <see cref="SingleMeterGroupSettings"/>.
    /// </summary>
    public class SingleMeterGroupSettings : IOverrideArgumentSettings<SingleMeterGroupSettings>
    {
        /// <summary>
        /// Keeps a public parameterless constructor so Newtonsoft can bind JSON, and so Init can be
        /// called on a default instance.
        /// </summary>
        public SingleMeterGroupSettings()  { }
        /// <summary>
        /// Appends Postgres usage_cache_arguement with CSV settings
        /// </summary>
        /// <param name="argument">Postgres arguement</param>
        /// <remarks>
        /// WidgetText | MeterGroup1Name | MeterGroup1Id | MeterGroup1EnabledWidget | MeterGroup1EnableCompare | MeterGroup2Name | MeterGroup2Id | MeterGroup2EnabledWidget | MeterGroup2EnableCompare
        /// </remarks>
        private SingleMeterGroupSettings(string argument)
        {
            // A null argument leaves every setting unset, as the default instance has them.
            var args = argument?.Split('|') ?? new string[0];
            // WidgetText is set only when at least one pipe is present, so a bare string with no
            // separator leaves it null.
            if (args.Length > 1) WidgetText = args[0];
            // Group 1 is created only if fields 1 to 4 exist and its id and both flags parse; any
            // failed parse leaves MeterGroup1 null without raising an error.
            if (args.Length >= 5 &&
                int.TryParse(args[2], out var meterGroup1) &&
                bool.TryParse(args[3], out var meterGroup1EnableWidget) &&
                bool.TryParse(args[4], out var meterGroup1EnableCompare))
            {
                MeterGroup1 = new MeterGroupComparison(args[1], meterGroup1, meterGroup1EnableWidget, meterGroup1EnableCompare);
            }
            // Group 2 is independent of group 1: for example "Text|A|x|true|true|B|7|false|true"
            // yields no group 1 but a group 2 with id 7.
            if (args.Length >= 9 &&
                int.TryParse(args[6], out var meterGroup2) &&
                bool.TryParse(args[7], out var meterGroup2EnableWidget) &&
                bool.TryParse(args[8], out var meterGroup2EnableCompare))
            {
                MeterGroup2 = new MeterGroupComparison(args[5], meterGroup2, meterGroup2EnableWidget, meterGroup2EnableCompare);
            }
        }

        /// <summary>
        /// Settings Object creation method 
        /// </summary>
        /// <param name="argument"></param>
        /// <returns><see cref="SingleMeterGroupSettings"/></returns>
        public SingleMeterGroupSettings Init(string argument) => new SingleMeterGroupSettings(argument);

        /// <summary>
        /// Widget Text
        /// </summary>
        public string WidgetText { get; set; }

        /// <summary>
        /// Meter Group 1
        /// </summary>
        public MeterGroupComparison MeterGroup1 { get; set; }

        /// <summary>
        /// Meter Group 2
        /// </summary>
        public MeterGroupComparison MeterGroup2 { get; set; }
    }

    /// <summary>
    /// Definition of meter group
    /// </summary>
    public class MeterGroupComparison
    {
        /// <summary>
        /// Constructor of the class
        /// </summary>
        /// <param name="name"></param>
        /// <param name="meterGroupId"></param>
        /// <param name="enabledWidget"></param>
        /// <param name="enableCompare"></param>
        public MeterGroupComparison(string name, int meterGroupId, bool enabledWidget, bool enableCompare)
        {
            Name = name;
            MeterGroupId = meterGroupId;
            EnabledWidget = enabledWidget;
            EnableCompare = enableCompare;
        }

        /// <summary>
        /// Meter group name
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Meter group id
        /// </summary>
        public int MeterGroupId { get; }

        /// <summary>
        /// is widget enabled or not
        /// </summary>
        public bool EnabledWidget { get; }

        /// <summary>
        /// Enable or disable comparison
        /// </summary>
        public bool EnableCompare { get; }
    }
    
}

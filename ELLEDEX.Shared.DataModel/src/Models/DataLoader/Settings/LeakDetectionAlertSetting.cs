/*
 * Leak detection alert thresholds for each usage interval length, plus burst settings (a gallon
 * volume over a number of hours) and a verbose flag. Each numeric property reads a nullable
 * backing field and returns a fixed default while that field is null. The default is never written
 * back, so the field stays null until it is assigned.
 */
namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class LeakDetectionAlertSetting
    {
        private int? _thresholdFifteenMinute;
        public int ThresholdFifteenMinute
        {
            // Unset reads as 50. Assigning 0 stores 0 and reads back 0, because only null falls
            // back to the default.
            get { return _thresholdFifteenMinute ?? 50; }
            set { _thresholdFifteenMinute = value; }
        }

        private int? _thresholdThirtyMinute;
        public int ThresholdThirtyMinute
        {
            get { return _thresholdThirtyMinute ?? 25; }
            set { _thresholdThirtyMinute = value; }
        }

        private int? _thresholdHourly;
        public int ThresholdHourly
        {
            get { return _thresholdHourly ?? 12; }
            set { _thresholdHourly = value; }
        }

        /// <summary>
        /// False by default, so burst alerts are off unless enabled, while BurstGallons and
        /// BurstHours still report 750 and 6.
        /// </summary>
        public bool BurstAlertEnabled { get; set; }

        private int? _burstGallons;
        public int BurstGallons
        {
            get { return _burstGallons ?? 750; }
            set { _burstGallons = value; }
        }

        private int? _burstHours;
        public int BurstHours
        {
            get { return _burstHours ?? 6; }
            set { _burstHours = value; }
        }

        /// <summary>
        /// _thresholdContinuous backs the fifteen-minute continuous threshold, which defaults to
        /// 96.
        /// </summary>
        private int? _thresholdContinuous;        
        public int ThresholdContinuousFifteenMinute
        {
            get { return _thresholdContinuous?? 96; }
            set { _thresholdContinuous= value; }
        }

        private int? _thresholdContinuousThirtyMinute;
        public int ThresholdContinuousThirtyMinute
        {
            get { return _thresholdContinuousThirtyMinute ?? 48; }
            set { _thresholdContinuousThirtyMinute = value; }
        }

        private int? _thresholdContinuousHourly;
        public int ThresholdContinuousHourly
        {
            get { return _thresholdContinuousHourly ?? 24; }
            set { _thresholdContinuousHourly = value; }
        }

        public bool VerboseLogging { get; set; }
    }
}

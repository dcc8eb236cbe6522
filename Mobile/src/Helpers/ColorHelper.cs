/*
 * Hands out a hex chart color per meter number, one meter group at a time, and turns it into a
 * Xamarin.Forms Color. GetMeterColor keeps the current group's list of meter-to-color assignments.
 * When a meter is seen for the first time, it calls ProvisionNextMeterColor, which fills the
 * palette on first use through LoadChartSeriesColors and then picks a color by position. The
 * palette stays loaded across groups, but the meter list is reset whenever a different group id is
 * requested.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Enumerations;
using Xamarin.Forms;
using System.Linq;
using System;
using System.Collections.Generic;
using Mobile.Models.Utility;
using Application = Xamarin.Forms.Application;

namespace Mobile.Helpers
{
    public class ColorHelper
    {
        /// <summary>
        /// Palette shared by every group. It stays empty until the first color is needed and is not
        /// reloaded afterwards, so a later theme or settings change does not alter it.
        /// </summary>
        private List<string> _chartSeriesColors = new List<string>();
        /// <summary>
        /// Only the most recently requested group is held. Requesting another group id discards
        /// earlier assignments, so going back to a group assigns its colors again from the start.
        /// </summary>
        private MeterGroupChartSeries _meterGroupChartSeries = null;

        public static ColorHelper Instance { get; set; } = new ColorHelper();

        public Color GetMeterColor(int? meterGroupId, string meterNumber)
        {
            if (_meterGroupChartSeries == null || _meterGroupChartSeries.MeterGroupId != meterGroupId)
            {
                _meterGroupChartSeries = new MeterGroupChartSeries(meterGroupId);
            }

            // Colors follow first-request order. ProvisionNextMeterColor runs before Add, so it
            // sees the count of meters already colored in this group.
            if (!_meterGroupChartSeries.MeterNumberColors.Any(x => x.MeterNumber == meterNumber))
            {
                _meterGroupChartSeries.MeterNumberColors.Add(new MeterNumberColor(meterNumber, ProvisionNextMeterColor()));
            }

            MeterNumberColor meterNumberColor =
                _meterGroupChartSeries.MeterNumberColors.FirstOrDefault(x => x.MeterNumber == meterNumber);

            return Color.FromHex(meterNumberColor?.MeterColor);
        }

        private string ProvisionNextMeterColor()
        {
            if (_chartSeriesColors.Count == 0)
            {
                LoadChartSeriesColors();
            }

            if (_chartSeriesColors.Count == 0)
            {
                throw new Exception(Resource.Mobile_ColorHelper_NoChartSeriesColorsAvailable);
            }

            // Cycles through the palette: with 12 colors, the 1st meter gets index 0, and the 13th
            // gets 12 % 12 = 0 again, reusing the first color.
            int index = _meterGroupChartSeries.MeterNumberColors.Count % _chartSeriesColors.Count;

            return _chartSeriesColors[index];
        }

        private void LoadChartSeriesColors()
        {
            ColorType? useColorType = null;

            UtilitySettings utilitySettings = GlobalSettings.Instance.UtilitySettings;

            // Precedence is dark-theme colors when the device requests the dark theme and some
            // exist, then low-contrast colorblind colors, then standard chart colors. A dark theme
            // with no dark colors still falls through to the other two.
            if (utilitySettings?.UtilityColors != null)
            {
                if (Application.Current.RequestedTheme == OSAppTheme.Dark &&
                    utilitySettings.UtilityColors.Any(x => x.Type == ColorType.MobileChartSeriesDark))
                {
                    useColorType = ColorType.MobileChartSeriesDark;
                }

                if (useColorType == null &&
                    utilitySettings.UtilityColors.Any(x => x.Type == ColorType.ChartSeriesLowContrastColorBlind))
                {
                    useColorType = ColorType.ChartSeriesLowContrastColorBlind;
                }

                if (useColorType == null &&
                    utilitySettings.UtilityColors.Any(x => x.Type == ColorType.ChartSeries))
                {
                    useColorType = ColorType.ChartSeries;
                }
            }

            // When no configured type matches, a fixed list of 12 hex colors is used. Otherwise
            // the chosen type's colors are used in ascending Sequence order.
            _chartSeriesColors = useColorType == null
                ? new List<string>
                {
                    "#39D0DE",
                    "#4B898F",
                    "#08666F",
                    "#E6962F",
                    "#76E8F3",
                    "#A3ECF3",
                    "#39cede",
                    "#1ba3b1",
                    "#0e6169",
                    "#0edcf2",
                    "#17474c",
                    "#e6612f"
                }
                : utilitySettings.UtilityColors.Where(uc =>
                    uc.Type == useColorType).OrderBy(uc => uc.Sequence).Select(uc => uc.Color).ToList();
        }

        private class MeterGroupChartSeries
        {
            public MeterGroupChartSeries(int? meterGroupId)
            {
                MeterGroupId = meterGroupId;
                MeterNumberColors = new List<MeterNumberColor>();
            }

            public int? MeterGroupId { get; set; }

            public List<MeterNumberColor> MeterNumberColors { get; set; }
        }

        private class MeterNumberColor
        {
            public MeterNumberColor(string meterNumber, string meterColor)
            {
                MeterNumber = meterNumber;
                MeterColor = meterColor;
            }

            public string MeterNumber { get; set; }

            public string MeterColor { get; set; }
        }
    }
}

/*
 * Holds one usage highlight (a value with its label, icon, unit and trend) and builds HTML font
 * markup to show it. The value text is coloured with the UtilityTextHighlightsColor resource, and
 * an implicit conversion copies a shared HighlightItem into this type.
 */
using ELLEDEX.Shared.DataModel.Contracts.Usage;
using ELLEDEX.Shared.DataModel.Models.Usage;
using ELLEDEX.Shared.DataModel.Models;
using Mobile.Helpers;
using Mobile.Models.Utility;
using Xamarin.Forms;

namespace Mobile.Models.Usage
{
    public class Highlight : IHighlight
    {
        public string ValueLabel { get; set; }
        public double Value { get; set; }
        public string Icon { get; set; }
        public string IconColor { get; set; }     
        public string UnitOfMeasure { get; set; }
        public string Label { get; set; }
        public bool IsVisible { get; set; }
        public double MaxPeak { get; set; }
        public HighlightTrend TrendData { get; set; }

        public string HtmlValueWithUnit
        {
            get
            {
                // A null or empty unit falls back to HtmlValue; otherwise the unit follows a space
                // in a small gray font, e.g. ValueLabel "12.5" and unit "kWh" give a coloured 12.5
                // then a gray " kWh".
                if (this.UnitOfMeasure != null && this.UnitOfMeasure.Length > 0)
                    return "<font color=\"" + ResourceHelper.GetResource<string>("UtilityTextHighlightsColor") +  "\">" + this.ValueLabel + "</font><font size=\"20%\" color=\"Gray\"> " + this.UnitOfMeasure + "</font>";
                else
                    return HtmlValue;
            }
        }

        public string HtmlValue
        {
            get
            {
                return "<font color=\"" + ResourceHelper.GetResource<string>("UtilityTextHighlightsColor") + "\">" + this.ValueLabel + "</font>";
            }
        }
        /// <summary>
        /// Copies every settable property of Highlight one by one, so a property added to both
        /// types must be added here too; a null HighlightItem throws NullReferenceException.
        /// </summary>
        public static implicit operator Highlight(HighlightItem v)
        {
            return new Highlight { TrendData = v.TrendData, Icon = v.Icon, IconColor = v.IconColor, IsVisible = v.IsVisible, Label = v.Label, MaxPeak = v.MaxPeak, UnitOfMeasure = v.UnitOfMeasure, Value = v.Value, ValueLabel = v.ValueLabel };
        }        
    }
}

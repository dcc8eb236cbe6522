using Mobile.Models.Weather;
using Mobile.ViewModels.Base;
using Xamarin.Forms;

namespace Mobile.ViewModels.Items
{
    /// <summary>
    /// One weather measure the usage chart can show over the usage (a choice in the weather options
    /// prompt): which reading of Weather it plots, on what axis, and how its tooltip reads.
    /// </summary>
    public class WeatherMeasureItemViewModel : ExtendedBindableObject
    {
        public WeatherMeasureType WeatherMeasureType { get; set; }

        public string DisplayName { get; set; }

        public bool IsChecked { get => Get(false); set => Set(value); }

        /// <summary>
        /// The Weather property the series plots.
        /// </summary>
        public string YBindingPath { get; set; }

        public Color Color { get; set; }

        public string YAxisName { get; set; }

        public double YAxisInterval { get; set; }

        public string YAxisLabelFormat { get; set; }

        public double YAxisMaximum { get; set; }

        public double YAxisMinimum { get; set; }

        public string TapPromptBindingPath { get; set; }

        public string TapPromptBindingFormat { get; set; }

        public string TapPromptDescriptorText { get; set; }
    }
}

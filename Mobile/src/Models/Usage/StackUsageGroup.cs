using System.Collections.Generic;
using Xamarin.Forms;

namespace Mobile.Models.Usage
{
    /// <summary>
    /// Pairs a group name with a meter id, both kept as strings.
    /// </summary>
    public class StackUsageGroup
    {
        public string GroupName { get; set; }

        public string MeterId { get; set; }

        /// <summary>
        /// The meter's colour in the stacked chart.
        /// </summary>
        public Color Color { get; set; }

        /// <summary>
        /// The meter's point for each read date of the chart, in date order.
        /// </summary>
        public List<StackUsage> Items { get; set; }
    }
}

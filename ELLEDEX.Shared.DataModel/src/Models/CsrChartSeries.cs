/*
 * One named chart series: a legend key and its list of data points.
 */
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models
{
	public class CsrChartSeries 
	{
		public string LegendKey { get; set; }
		public List<DataPoint> DataPoints { get; set; }
	}
}

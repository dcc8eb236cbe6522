/*
 * Threshold report data: a list of rows, each giving a service location and customer with the
 * flagged month and usage percent, plus an optional change date.
 */
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Models.WholeBuilding
{
	public class ThresholdDetails
	{
		public List<ThresholdDetailsRow> ThresholdRows { get; set; }
		public DateTime? ChangeDate { get; set; }
	}

	public class ThresholdDetailsRow
	{
		public string ServiceLocation { get; set; }
		public string CustomerName { get; set; }
		public DateTime? MonthFlagged { get; set; }
		public double? PercentUsage { get; set; }
		public string AccountNumber { get; set; }
	}
}

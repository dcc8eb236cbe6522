/*
 * An attribute that tags a download column with an optional usage type or VEE type and with
 * whether aggregation is allowed, plus extension methods that map either kind of type to a
 * ColumnType. Each constructor sets at most one of Type and VeeType. A reader can therefore check
 * which one is non-null to pick the matching ToColumnType overload. Values with no matching case
 * throw ArgumentOutOfRangeException.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
	public class DownloadColumn : Attribute
	{
		/// <summary>
		/// Set only by the UsageType constructor and null otherwise.
		/// </summary>
		public UsageType? Type { get; }
		public VeeType? VeeType { get; }
		public Boolean AggregateAllowed { get; }

		public DownloadColumn(UsageType type, Boolean aggregateAllowed = true)
		{
			Type = type;
			AggregateAllowed = aggregateAllowed;
		}

		public DownloadColumn(VeeType type, Boolean aggregateAllowed = true)
		{
			VeeType = type;
			AggregateAllowed = aggregateAllowed;
		}

		/// <summary>
		/// Leaves both Type and VeeType null, so the column maps to neither kind of type.
		/// </summary>
		public DownloadColumn(Boolean aggregateAllowed = true)
		{
			AggregateAllowed = aggregateAllowed;
		}
	}

	public static class UsageDownloadExtensions
	{
		public static ColumnType ToColumnType(this UsageType type)
		{
			switch (type)
			{
				case UsageType.MeterRead:
					return ColumnType.MeterRead;
				case UsageType.Consumption:
					return ColumnType.Consumption;
				case UsageType.Demand:
					return ColumnType.Demand;
				case UsageType.Dollar:
					return ColumnType.Dollar;
				case UsageType.Adjusted:
					return ColumnType.Adjusted;
				case UsageType.ApparentConsumption:
					return ColumnType.ApparentConsumption;
				case UsageType.ApparentDemand:
					return ColumnType.ApparentDemand;
				case UsageType.ReactiveConsumption:
					return ColumnType.ReactiveConsumption;
				case UsageType.ReactiveDemand:
					return ColumnType.ReactiveDemand;
				case UsageType.PowerFactor:
					return ColumnType.PowerFactor;
				case UsageType.ConsumptionEstimated:
					return ColumnType.ConsumptionEstimated;
				case UsageType.DeltaT:
					return ColumnType.DeltaT;
				case UsageType.Temperature:
					return ColumnType.Temperature;
				default:
					throw new ArgumentOutOfRangeException("type", type, null);
			}
		}

		/// <summary>
		/// Only EstimatedByUtility has a column; every other VeeType throws.
		/// </summary>
		public static ColumnType ToColumnType(this VeeType type)
		{
			switch (type)
			{
				case VeeType.EstimatedByUtility:
					return ColumnType.VeeEstimatedByUtility;
				default:
					throw new ArgumentOutOfRangeException("type", type, null);
			}
		}
	}
}

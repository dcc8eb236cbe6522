/*
 * Reflection helpers that read names, descriptions, abbreviations and other attributes from enum
 * members, with mappings between UsageType, DataUnit, ComparisonType and ContentType, and a few
 * enum iteration utilities. Each lookup resolves the member's FieldInfo from the value's ToString
 * text and reads the attribute on it. A dictionary keyed by the attribute's ResourceKey can
 * replace the resource text, and the override is assigned to the retrieved attribute before it is
 * read. The attribute classes at the end resolve their resource text once, in their constructors,
 * by reading a public static property of the resource type they are given.
 */
using ELLEDEX.Globalization.Resources;
using ELLEDEX.Shared.DataModel.Models.OverrideSettings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
	public static class ComparisonTypeExtensions
	{
		/// <summary>
		/// Most comparison types go to the generic Enum GetName with the same overrides.
		/// EnergyChallenge picks a resource key per service type, so one comparison reads
		/// differently for Electric, Gas, Water and the two district types, and any other service
		/// type throws. SingleMeter1 and SingleMeter2 take the name of the configured meter group
		/// and return null when settings is null.
		/// </summary>
		public static String GetName(this ComparisonType comparisonType, ServiceType serviceType, SingleMeterGroupSettings settings, Dictionary<string, string> overrides)
		{
			switch (comparisonType)
			{
				case ComparisonType.None:
				case ComparisonType.AverageTemperature:
				case ComparisonType.HighTemperature:
				case ComparisonType.LowTemperature:
				case ComparisonType.LastYear:
				case ComparisonType.Utility:
				case ComparisonType.Neighborhood:
				case ComparisonType.TwoYearsAgo:
				case ComparisonType.ThreeYearsAgo:
				case ComparisonType.PowerFactor:
				case ComparisonType.LastWeek:
				case ComparisonType.BillPeriodAvg:
				case ComparisonType.PrecipitationOneHour:
				case ComparisonType.Humidity:
				case ComparisonType.SolarRadiation:
					return comparisonType.GetName(overrides);
				case ComparisonType.EnergyChallenge:
					switch (serviceType)
					{
						case ServiceType.Electric:
							return OverrideName(overrides, "Enum_ComparisonType_Energy_Challenge_Goal", Resource.Enum_ComparisonType_Energy_Challenge_Goal);
						case ServiceType.Gas:
							return OverrideName(overrides, "Enum_ComparisonType_Gas_Challenge_Goal", Resource.Enum_ComparisonType_Gas_Challenge_Goal);
						case ServiceType.Water:
							return OverrideName(overrides, "Enum_ComparisonType_Water_Challenge_Goal", Resource.Enum_ComparisonType_Water_Challenge_Goal);
						case ServiceType.DistrictHotWater:
							return OverrideName(overrides, "Enum_ComparisonType_DistrictHotWater_Challenge_Goal", Resource.Enum_ComparisonType_DistrictHotWater_Challenge_Goal);
						case ServiceType.DistrictChilledWaterOther:
							return OverrideName(overrides, "Enum_ComparisonType_DistrictChilledWaterOther_Challenge_Goal", Resource.Enum_ComparisonType_DistrictChilledWaterOther_Challenge_Goal);
						default:
							throw new ArgumentOutOfRangeException("serviceType");
					}
				case ComparisonType.SingleMeter1:
					return settings?.MeterGroup1.Name;
				case ComparisonType.SingleMeter2:
					return settings?.MeterGroup2.Name;
				default:
					throw new ArgumentOutOfRangeException("comparisonType");
			}
		}

		/// <summary>
		/// A null dictionary means no overrides, so the default resource text is returned.
		/// </summary>
		private static String OverrideName(Dictionary<String, String> overrides, String resourceKey, String defaultResource)
		{
			if (overrides != null && overrides.ContainsKey(resourceKey))
				return overrides[resourceKey];
			else
				return defaultResource;
		}
	}

	public static class ContentTypeExtensions
	{
		/// <summary>
		/// Extensions come back without a leading dot, and ImageJpeg gives "jpg". Values with no
		/// case throw.
		/// </summary>
		public static string GetExtension(this ContentType contentType)
		{
			switch (contentType)
			{
				case ContentType.ApplicationPdf:
					return "pdf";
				case ContentType.ApplicationRtf:
					return "rtf";
				case ContentType.ApplicationZip:
					return "zip";
				case ContentType.ImageGif:
					return "gif";
				case ContentType.ImageJpeg:
					return "jpg";
				case ContentType.ImagePng:
					return "png";
				case ContentType.ImageSvgXml:
					return "svg";
				case ContentType.ImageTiff:
					return "tiff";
				case ContentType.TextCsv:
					return "csv";
				case ContentType.TextHtml:
					return "html";
				case ContentType.TextPlain:
					return "txt";
				case ContentType.TextXml:
					return "xml";
				default:
					throw new ArgumentOutOfRangeException("contentType");
			}
		}
	}

	/// <summary>
	/// Exposes its Dashboard through IAttribute, so GetAttributeValue&lt;DashboardAttribute,
	/// Dashboard&gt; can read it from an enum member.
	/// </summary>
	public class DashboardAttribute : Attribute, IAttribute<Dashboard>
	{
		private readonly Dashboard value;

		public DashboardAttribute(Dashboard value)
		{
			this.value = value;
		}

		public Dashboard Value
		{
			get { return value; }
		}
	}

	public static class DataUnitExtentions
	{
		/// <summary>
		/// Lazy, so the reflection call runs once on first use; every caller receives this same
		/// array instance.
		/// </summary>
		private static readonly Lazy<DataUnit[]> _values = new Lazy<DataUnit[]>(() => Enum.GetValues(typeof(DataUnit)).Cast<DataUnit>().ToArray());

		/// <summary>
		/// Largest underlying value among the DataUnit members, computed once from the cached
		/// array.
		/// </summary>
		private static readonly Lazy<int> _maxValue = new Lazy<int>(() => GetDataUnitValues().Cast<int>().Max());

		public static DataUnit[] GetDataUnitValues()
		{
			return _values.Value;
		}

		public static int GetMaxDataUnitValue()
		{
			return _maxValue.Value;
		}

		/// <summary>
		/// Both ConsumptionEstimated and Adjusted map to Resampled, so the mapping is not
		/// one-to-one: ToUsageType turns Resampled back into Adjusted only.
		/// </summary>
		public static DataUnit ToDataUnit(this UsageType type)
		{
			switch (type)
			{
				case UsageType.Consumption:
					return DataUnit.Consumption;
				case UsageType.Demand:
					return DataUnit.Demand;
				case UsageType.Dollar:
					return DataUnit.Dollar;
				case UsageType.ConsumptionEstimated:
					return DataUnit.Resampled;
				case UsageType.ApparentConsumption:
					return DataUnit.ApparentConsumption;
				case UsageType.Adjusted:
					return DataUnit.Resampled;
				case UsageType.ApparentDemand:
					return DataUnit.ApparentDemand;
				case UsageType.ReactiveConsumption:
					return DataUnit.ReactiveConsumption;
				case UsageType.ReactiveDemand:
					return DataUnit.ReactiveDemand;
				case UsageType.PowerFactor:
					return DataUnit.PowerFactor;
				case UsageType.MeterRead:
					return DataUnit.MeterRead;
				case UsageType.DeltaT:
					return DataUnit.DeltaT;
				case UsageType.Temperature:
					return DataUnit.Temperature;
				default:
					throw new ArgumentOutOfRangeException($"UsageType: {type}");
			}
		}

		public static UsageType ToUsageType(this DataUnit unit)
		{
			switch (unit)
			{
				case DataUnit.Consumption:
					return UsageType.Consumption;
				case DataUnit.Demand:
					return UsageType.Demand;
				case DataUnit.Dollar:
					return UsageType.Dollar;
				case DataUnit.Resampled:
					return UsageType.Adjusted;
				case DataUnit.ApparentConsumption:
					return UsageType.ApparentConsumption;
				case DataUnit.ApparentDemand:
					return UsageType.ApparentDemand;
				case DataUnit.ReactiveConsumption:
					return UsageType.ReactiveConsumption;
				case DataUnit.ReactiveDemand:
					return UsageType.ReactiveDemand;
				case DataUnit.PowerFactor:
					return UsageType.PowerFactor;
				case DataUnit.Temperature:
					return UsageType.Temperature;
				case DataUnit.DeltaT:
					return UsageType.DeltaT;
				case DataUnit.MeterRead:
					return UsageType.MeterRead;
				default:
					throw new ArgumentOutOfRangeException($"DataUnit: {unit}");
			}
		}
	}

	public static class EnumExtensions
	{
		public static string GetDescription(this Enum value)
		{
			return GetDescription(value, null);
		}

		/// <summary>
		/// The localized description wins, then a plain DescriptionAttribute, then the member name.
		/// A value that is not a declared member, such as a combined flags value, has no field and
		/// yields an empty string.
		/// </summary>
		public static string GetDescription(this Enum value, Dictionary<String, String> overrides)
		{
			FieldInfo field = value.GetType().GetField(value.ToString());

			if (field == null)
				return String.Empty;

			LocalizedDescriptionAttribute localizedAttribute =
				Attribute.GetCustomAttribute(field,
				typeof(LocalizedDescriptionAttribute)) as LocalizedDescriptionAttribute;

			// The return expression checks LocalizedDescription first, so writing the override
			// there makes it win over the resource text.
			if (localizedAttribute != null && overrides != null && overrides.ContainsKey(localizedAttribute.ResourceKey))
				localizedAttribute.LocalizedDescription = overrides[localizedAttribute.ResourceKey];

			DescriptionAttribute attribute =
				Attribute.GetCustomAttribute(field,
				typeof(DescriptionAttribute)) as DescriptionAttribute;

			return localizedAttribute?.LocalizedDescription ?? attribute?.Description ?? value.ToString();
		}

		public static String GetName(this Enum value, Boolean prefix = false)
		{
			return GetName(value, null, prefix);
		}

		/// <summary>
		/// Unlike GetDescription, an undeclared value falls back to its ToString text instead of an
		/// empty string. With prefix true, the result is Prefix, a space, then Name; for example,
		/// Prefix "Avg" and Name "Demand" give "Avg Demand".
		/// </summary>
		public static String GetName(this Enum value, Dictionary<String, String> overrides, Boolean prefix = false)
		{
			FieldInfo field = value.GetType().GetField(value.ToString());

			if (field == null)
				return value.ToString();

			NameAttribute attribute =
				Attribute.GetCustomAttribute(field,
				typeof(NameAttribute)) as NameAttribute;

			// ResourceKey is tested for null because Dictionary.ContainsKey throws on a null key.
			if (attribute != null && attribute.ResourceKey != null && overrides != null && overrides.ContainsKey(attribute.ResourceKey))
				attribute.Name = overrides[attribute.ResourceKey];

			return attribute == null ? value.ToString() : prefix ? attribute.Prefix + " " + attribute.Name : attribute.Name;
		}

		public static String GetAbbreviation(this Enum value)
		{
			return GetAbbreviation(value, null);
		}

		/// <summary>
		/// Returns an empty string for an undeclared value and the ToString text for a member
		/// without AbbreviationAttribute. Otherwise it returns the abbreviation, replaced by the
		/// override for its ResourceKey when one is present.
		/// </summary>
		public static String GetAbbreviation(this Enum value, Dictionary<String, String> overrides)
		{
			FieldInfo field = value.GetType().GetField(value.ToString());

			if (field == null)
				return String.Empty;

			AbbreviationAttribute attribute =
				Attribute.GetCustomAttribute(field,
				typeof(AbbreviationAttribute)) as AbbreviationAttribute;

			if (attribute != null && overrides != null && overrides.ContainsKey(attribute.ResourceKey))
				attribute.Abbreviation = overrides[attribute.ResourceKey];

			return attribute == null ? value.ToString() : attribute.Abbreviation;
		}

		/// <summary>
		/// Returns null for an undeclared value or a missing attribute.
		/// </summary>
		public static T GetAttribute<T>(this Enum value, UtilityOverrideType utilityOverrideType = UtilityOverrideType.None, string argument = null) where T : Attribute
		{
			FieldInfo field = value.GetType().GetField(value.ToString());

			if (field == null)
				return null;

			T attribute = field.GetCustomAttribute<T>();

			// An ArgumentAllowedAttribute is handled as that type so GetArguments can read from
			// the member's field before the attribute is returned.
			if (attribute != null && typeof(T) == typeof(ArgumentAllowedAttribute))
			{
				ArgumentAllowedAttribute Attribute = (ArgumentAllowedAttribute)Convert.ChangeType(attribute, typeof(ArgumentAllowedAttribute));
				Attribute.GetArguments(field);
				attribute = Attribute as T;
			}

			return attribute;
		}

		/// <summary>
		/// Lists every member of T in the order Enum.GetValues returns, which is sorted by
		/// underlying value. Members marked NoDisplay are dropped unless disable is true. T must be
		/// an enum type, or the array cast fails.
		/// </summary>
		public static T[] GetDisplayList<T>(this object enumType, bool disable = false)
		{
			var values = (T[])Enum.GetValues(typeof(T));
			return values.Where(e => disable || !((object)e as Enum).HasAttribute<NoDisplayAttribute>()).ToArray();
		}

		/// <summary>
		/// Deferred: the NoDisplay check runs only when the result is enumerated.
		/// </summary>
		public static IEnumerable<T> FilterDisplayList<T>(this IEnumerable<T> enumSet)
		{
			return enumSet.Where(e => !((object)e as Enum).HasAttribute<NoDisplayAttribute>());
		}

		/// <summary>
		/// False for a value with no declared member, such as a combined flags value.
		/// </summary>
		public static bool HasAttribute<T>(this Enum value) where T : Attribute
		{
			FieldInfo field = value.GetType().GetField(value.ToString());

			if (field == null)
				return false;

			return value.GetType().GetField(value.ToString()).GetCustomAttribute<T>() != null;
		}
		/// <summary>
		/// Used to return an outside value from an enum attribute
		/// </summary>
		/// <typeparam name="T">Attribute type to search</typeparam>
		/// <typeparam name="R">Type of value to return from the attribute</typeparam>
		public static R GetAttributeValue<T, R>(this Enum @enum)
		{
			// Stays default(R) for a null enum, an undeclared value, no T attribute, or a first T
			// attribute that does not implement IAttribute<R>. Only the first matching attribute
			// is consulted.
			R result = default;

			if (@enum != null)
			{
				FieldInfo fieldInfo = @enum.GetType().GetField(@enum.ToString());

				if (fieldInfo != null)
				{
					if ((fieldInfo.GetCustomAttributes(typeof(T), false) is T[] attribs) && attribs.Length > 0)
					{
						if (attribs[0] is IAttribute<R> attrib)
						{
							result = attrib.Value;
						}
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Treats the enum's underlying value as a bit position: a value of 3 gives 1 &lt;&lt; 3 =
		/// 8, which is parsed as T. Enum.Parse accepts the numeric text even when no member of T
		/// has that value.
		/// </summary>
		public static T AsFlags<T>(this Enum enumeration) where T : struct
		{
			return (T)Enum.Parse(typeof(T), (1 << Convert.ToInt32(enumeration)).ToString());
		}

		/// <summary>
		/// Returns every member of T, or an empty list when T is not an enum.
		/// </summary>
		public static List<T> ToList<T>()
		{
			if (typeof(T).IsEnum)
			{
				return Enum.GetValues(typeof(T)).Cast<T>().ToList();
			}
			else
				return new List<T>();
		}

		/// <summary>
		/// Walks single bits 1, 2, 4 and so on while the bit is no larger than both the input value
		/// and the largest member of T, and collects each bit that is set. For input 5 with members
		/// up to 8, it tests 1, 2 and 4, stops at 8, and returns the members for 1 and 4. The input
		/// must be of type T, since HasFlag throws when the types differ.
		/// </summary>
		public static List<T> FlagsToList<T>(this Enum enumeration)
		{
			if (typeof(T).IsEnum)
			{
				var index = 1;
				var positions = new List<T>();
				var maxFlag = Enum.GetValues(typeof(T)).Cast<int>().Max();

				while (Convert.ToInt64(enumeration) >= index && index <= maxFlag)
				{
					var parsedEnum = Enum.Parse(typeof(T), index.ToString());

					if (enumeration.HasFlag((Enum)parsedEnum))
						positions.Add((T)parsedEnum);

					index <<= 1;
				}

				return positions;
			}
			else
				return new List<T>();
		}

		/// <summary>
		/// Moves to the adjacent member in Enum.GetValues order after the excluded members are
		/// removed. Stepping forward from the last member wraps to the first; stepping backward
		/// from the first stays on the first. An excluded src has index -1, so stepping forward
		/// returns the first remaining member.
		/// </summary>
		public static T Next<T>(this T src, bool stepForward, List<T> excludedTypes = null) where T : struct
		{
			if (!typeof(T).IsEnum) throw new ArgumentException($"Argument {typeof(T).FullName} is not an Enum");

			var Arr = (T[])Enum.GetValues(src.GetType());

			if (excludedTypes != null)
			{
				Arr = Arr.Except(excludedTypes).ToArray();
			}

			var j = stepForward ? Array.IndexOf(Arr, src) + 1 : Array.IndexOf(Arr, src) == 0 ? Array.IndexOf(Arr, src) : Array.IndexOf(Arr, src) - 1;

			return (Arr.Length == j) ? Arr[0] : Arr[j];
		}

		/// <summary>
		/// Unlike Next stepping backward, this wraps from the first member to the last, and it
		/// excludes nothing.
		/// </summary>
		public static T Previous<T>(this T src) where T : struct
		{
			if (!typeof(T).IsEnum) throw new ArgumentException($"Argument {typeof(T).FullName} is not an Enum");

			var Arr = (T[])Enum.GetValues(src.GetType());
			var j = Array.IndexOf(Arr, src) - 1;

			return (j < 0) ? Arr[Arr.Length - 1] : Arr[j];
		}
	}

	/// <summary>
	/// GetName overwrites Name through its public setter when the override dictionary holds
	/// ResourceKey.
	/// </summary>
	public class NameAttribute : Attribute
	{
		public String Name { get; set; }
		public String Prefix { get; set; }

		public String ResourceKey { get; set; }
		
		/// <summary>
		/// ResourceKey is always the name passed in, even when the shown name is the culture's
		/// currency symbol. When ResourceType is given, it must have a public static property with
		/// that name, or the lookup throws. A resource with no text gives the name itself when
		/// unknownReturnsName is true, and null otherwise.
		/// </summary>
		public NameAttribute(String name, Type ResourceType = null, bool displayGlobalizedCurrencySymbol = false, bool unknownReturnsName = true)
		{
			ResourceKey = name;
			if (displayGlobalizedCurrencySymbol)
			{
				Name = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
			}
			else if (ResourceType != null)
			{
				Name = (String)ResourceType.GetProperty(name, BindingFlags.Public | BindingFlags.Static).GetValue(null, null) ?? (unknownReturnsName ? name : null);
			}
			else
			{
				Name = name;
			}
		}
	}

	public class FontAwesomeIconAttribute : Attribute
	{
		public string IconCode { get; set; }
		[Obsolete("Replace with IconCode", false)]
		public string IconClass { get; set; }
		public FontAwesomeIconAttribute() { }
		public FontAwesomeIconAttribute(string IconCode) { this.IconCode = IconCode; }
	}

	public class AccountWidgetAttribute : Attribute
	{
		public AccountWidgetAttribute() { }
	}

	/// <summary>
	/// Marker that GetDisplayList and FilterDisplayList use to hide a member.
	/// </summary>
	public class NoDisplayAttribute : Attribute { public NoDisplayAttribute() { } }

	
	/// <summary>
	/// Reads the resource text once, at construction, from a public static property named name on
	/// ResourceType, and copies it into DescriptionValue so the base Description shows the same
	/// text. An override later written to LocalizedDescription does not change DescriptionValue.
	/// </summary>
	public class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		public String LocalizedDescription { get; set; }
		public String ResourceKey { get; set; }

		public LocalizedDescriptionAttribute(string name, Type ResourceType)
		{
			ResourceKey = name;
			LocalizedDescription = (String)ResourceType.GetProperty(name, BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
			DescriptionValue = LocalizedDescription;
		}
	}

}

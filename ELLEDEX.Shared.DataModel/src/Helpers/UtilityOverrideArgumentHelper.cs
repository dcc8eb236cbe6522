/*
 * Prepares a utility override argument for editing by filling UI fields according to its declared
 * Type: time zone choices, a toggle for Boolean, checkboxes for CSV enum lists and flags enums, or
 * an ordered list. The argument is changed in place and returned, and a type matching no case
 * passes through untouched. Cases are tested in order, so a type implementing the CSV interface is
 * never treated as an ordered list or a flags enum.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using ELLEDEX.Shared.DataModel.Enumerations;
using ELLEDEX.Shared.DataModel.Models.Utility;

namespace ELLEDEX.Shared.DataModel.Helpers
{
	public class UtilityOverrideArgumentHelper
	{
		public static UtilityOverrideArgument GetOverrideArgument(UtilityOverrideArgument utilityOverrideArgument)
		{
			switch (utilityOverrideArgument.Type)
			{
				case Type t when t == typeof(TimeZoneInfo):
					ReadOnlyCollection<TimeZoneInfo> timeZones = TimeZoneInfo.GetSystemTimeZones();
					utilityOverrideArgument.SelectListItems = timeZones.Select(tz => new ValueTuple<string, string>(tz.DisplayName, tz.StandardName)).ToList();
					break;
				case Type t when t == typeof(Boolean):
					utilityOverrideArgument.IsToggle = true;
					// A stored "0" gives false and any other integer gives true. Text such as
					// "true" or "false" goes to Convert.ToBoolean, and blank gives false; other
					// text makes Convert.ToBoolean throw.
					utilityOverrideArgument.ToggleValue = Int32.TryParse(utilityOverrideArgument.Value, out int value) ?
						Convert.ToBoolean(value) :
						!String.IsNullOrWhiteSpace(utilityOverrideArgument.Value) ? Convert.ToBoolean(utilityOverrideArgument.Value) : false;
					break;
				case Type t when t.GetInterface("IUtilityOverrideArgumentCsv") != null:
					// The type is instantiated only to read its EnumType, so it needs a public
					// parameterless constructor.
					object enumListInstance = Activator.CreateInstance(utilityOverrideArgument.Type);
					if (enumListInstance is IUtilityOverrideArgumentCsv enumList)
					{
						// Value is a comma list of names or numbers as Enum.Parse accepts them,
						// and null selects nothing. The zero member gets no checkbox, and the
						// checkboxes are sorted by display name.
						List<Enum> selectedEnums = utilityOverrideArgument.Value?.Split(',').Select(s => (Enum)Enum.Parse(enumList.EnumType, s)).ToList() ?? new List<Enum>();
						IEnumerable<Enum> allEnums = Enum.GetValues(enumList.EnumType).Cast<Enum>();

						utilityOverrideArgument.Checkboxes = allEnums
							.Where(e => Convert.ToInt32(e) != 0)
							.Select(e => new UtilityOverrideArgument.Checkbox
							{
								Text = e.GetName(),
								Value = Convert.ToInt32(e).ToString(),
								Selected = selectedEnums.Contains(e)
							})
							.OrderBy(c => c.Text)
							.ToList();
					}
					break;
				case Type t when t.GetInterface("IUtilityOverrideArgumentOrderedList") != null:
					object enumListInstance2 = Activator.CreateInstance(utilityOverrideArgument.Type);
					if (enumListInstance2 is IUtilityOverrideArgumentOrderedList enumList2)
					{
						List<Enum> selectedEnums2 = utilityOverrideArgument.Value?.Split(',').Select(s => (Enum)Enum.Parse(enumList2.EnumType, s)).ToList() ?? new List<Enum>();
						// Union keeps the stored order and then appends members not yet listed, so
						// a saved order survives and new members go to the end. For example,
						// stored "3,1" over members 1, 2, 3 gives 3, 1, 2.
						IEnumerable<Enum> uniqueSortedEnums = selectedEnums2?.Union(Enum.GetValues(enumList2.EnumType).Cast<Enum>()) ?? Enum.GetValues(enumList2.EnumType).Cast<Enum>();

						if (enumList2.EnumAttribute != null)
						{
							// A member is kept only if its declared field, found by the text
							// GetName returns, carries EnumAttribute.
							uniqueSortedEnums = uniqueSortedEnums.Where(e => enumList2.EnumType.GetMember(e.GetName()).FirstOrDefault(m => m.DeclaringType == enumList2.EnumType)?.GetCustomAttribute(enumList2.EnumAttribute) != null);
						}

						utilityOverrideArgument.OrderedListItems = uniqueSortedEnums
							.Where(e => Convert.ToInt32(e) != 0)
							.Select(e => new UtilityOverrideArgument.OrderedListItem
							{
								Text = e.GetAttribute<LocalizedDescriptionAttribute>().Description,
								Value = Convert.ToInt32(e).ToString(),
							})
							.ToList();
						if (String.IsNullOrWhiteSpace(utilityOverrideArgument.Value))
						{
							// An empty value is filled with the computed order as member names, so
							// that order becomes the stored value.
							utilityOverrideArgument.Value = string.Join(",", uniqueSortedEnums);
						}
					}
					break;
				case Type t when t.IsEnum && t.GetCustomAttributes(typeof(FlagsAttribute), true).Any():
					if (String.IsNullOrEmpty(utilityOverrideArgument.Value))
						utilityOverrideArgument.Value = "0";
					utilityOverrideArgument.IsFlags = true;
					IEnumerable<Enum> allFlagEnums = Enum.GetValues(utilityOverrideArgument.Type).Cast<Enum>();
					utilityOverrideArgument.Checkboxes = allFlagEnums
						.Where(e => Convert.ToInt32(e) != 0)
						.Select(e => new UtilityOverrideArgument.Checkbox
						{
							Text = e.GetName(),
							Value = Convert.ToInt32(e).ToString(),
							Selected = ((Enum)Enum.Parse(utilityOverrideArgument.Type, utilityOverrideArgument.Value)).HasFlag(e)
						})
						.OrderBy(c => c.Text)
						.ToList();
					break;
				default:
					break;
			}
			return utilityOverrideArgument;
		}
	}
}

/*
 * Describes an override argument by its Type, description, required flag, string value,
 * string-pair select items and child arguments. ChildArguments uses the concrete
 * UtilityOverrideArgument class rather than this interface, SetValue takes a params string array,
 * and GetEncodedValue returns a string.
 */
using ELLEDEX.Shared.DataModel.Models.Utility;
using System;
using System.Collections.Generic;

namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
	public interface IUtilityOverrideArgument
	{
		Type Type { get; set; }
		string Description { get; set; }
		bool Required { get; set; }
		string Value { get; set; }
		List<(string, string)> SelectListItems { get; set; }
		List<UtilityOverrideArgument> ChildArguments { get; set; }

		void SetValue(params string[] values);

		string GetEncodedValue();
	}
}

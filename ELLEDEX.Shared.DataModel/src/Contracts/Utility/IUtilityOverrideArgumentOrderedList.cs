/*
 * Exposes read-only enum and attribute Types for an ordered-list override argument.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
	public interface IUtilityOverrideArgumentOrderedList
	{
		Type EnumType { get; }
		Type EnumAttribute { get; }
	}
}

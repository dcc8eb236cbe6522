/*
 * Exposes a read-only enum Type for an override argument.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Utility
{
	public interface IUtilityOverrideArgumentCsv
	{
		Type EnumType { get; }
	}
}

/*
 * Pairs a runtime Type with its value held as a string; it has no logic of its own.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Models
{
	public class CSharpJsonProperty
	{
		public Type Type { get; set; }
		public string Value { get; set; }
	}
}

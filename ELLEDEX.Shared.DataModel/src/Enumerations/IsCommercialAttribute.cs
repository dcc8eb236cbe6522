/*
 * Field attribute storing one boolean flag, fixed at construction and exposed read-only through
 * Value for IAttribute<bool>.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class IsCommercialAttribute : Attribute, IAttribute<bool>
	{
		readonly bool value;

		public IsCommercialAttribute(bool value)
		{
			this.value = value;
		}

		public bool Value
		{
			get { return value; }
		}
	}
}

/*
 * Field attribute storing a Type, fixed at construction and exposed read-only through Value for
 * IAttribute<Type>.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class TypeAttribute : Attribute, IAttribute<Type>
	{
		readonly Type value;

		public TypeAttribute(Type value)
		{
			this.value = value;
		}

		public Type Value
		{
			get { return value; }
		}
	}
}

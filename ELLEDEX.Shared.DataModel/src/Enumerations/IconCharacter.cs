/*
 * Field attribute storing one character, fixed at construction and exposed read-only through Value
 * for IAttribute<char>.
 */
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class IconCharacter : Attribute, IAttribute<char>
	{
		readonly char value;

		public IconCharacter(char value)
		{
			this.value = value;
		}

		public char Value
		{
			get { return value; }
		}
	}
}

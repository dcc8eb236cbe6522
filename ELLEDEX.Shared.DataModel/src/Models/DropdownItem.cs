/*
 * One entry of a dropdown list: display text, value, selected and disabled flags, an optional
 * named group and an object of extra HTML attributes.
 */
namespace ELLEDEX.Shared.DataModel.Models
{
	public class DropdownItem
	{
		public bool Disabled { get; set; }
		public bool Selected { get; set; }
		public string Text { get; set; }
		public string Value { get; set; }
		public DropdownItemGroup Group { get; set; }
		public object HtmlAttributes { get; set; }
	}

	public class DropdownItemGroup
	{
		public string Name { get; set; }
	}
}

/*
 * Settings for a tag-based property replacement, with a comma delimiter, an "args" attribute name
 * and an empty default value.
 */
namespace ELLEDEX.Shared.DataModel.Models
{
    public class UserPropertyReplacement
    {
        public string TagName { get; set; }
        public string Match { get; set; }
        public char Delimiter { get; set; } = ',';
        public string ArgAttrName { get; set; } = "args";
        public string ArgAttrDefault { get; set; } = "";
    }
}

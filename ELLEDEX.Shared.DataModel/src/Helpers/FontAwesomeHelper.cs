/*
 * Turns a hexadecimal icon code such as "f00c" into a one-character string holding that character
 * code.
 */
namespace ELLEDEX.Shared.DataModel.Helpers
{
    public static class FontAwesomeHelper
    {
        public static string GetUnicodeString(string iconCode)
        {
            var char_array =
                new[] {(char) System.Convert.ToInt32(iconCode, 16)};
            var retString = 
                new string(char_array);

            return retString;
        }
    }
}

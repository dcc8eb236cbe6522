namespace Mobile.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// The last count characters, or the whole value when it is shorter ("4111111111111111", 4
        /// gives "1111").
        /// </summary>
        public static string LastNumberOfChars(this string value, int count)
        {
            return value.Length <= count ? value : value.Substring(value.Length - count);
        }
    }
}

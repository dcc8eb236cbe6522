/*
 * Resolves conditional sections in a message template. For each key, a true flag keeps the text
 * between the key's opening and closing tags and deletes the matching else section. A false flag
 * does the reverse. Keys are processed one after another on the same working string.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace ELLEDEX.Shared.DataModel.Helpers
{
    public class MessageHelper
    {
        public string ApplyConditionalReplacements(string baseString, IDictionary<string, bool> conditionalReplacements)
        {
            var retString = new string(baseString.ToCharArray());

            foreach (var kvp in conditionalReplacements)
            {
                var opening = kvp.Key.ToLower();
                // Tag names are derived from the key. "<if:paid>" gives closing "</if:paid>", else
                // tag "<else:paid>" and closing else "</else:paid>". The else tag drops the key's
                // first four characters, so keys need a four-character prefix.
                var closing = $"</{opening.Substring(1, opening.Length - 1)}";
                var opening_else = $"<else:{opening.Substring(4)}";
                var closing_else = $"</{opening_else.Substring(1, opening_else.Length - 1)}";

                if (kvp.Value)
                {
                    // Keys are used as regular expression patterns, so characters with regex
                    // meaning are not matched literally. Matching ignores case, like the
                    // lowercased searches below.
                    retString = new Regex(opening, RegexOptions.IgnoreCase).Replace(retString, string.Empty);
                    retString = new Regex(closing, RegexOptions.IgnoreCase).Replace(retString, string.Empty);

                    var index = retString.ToLower().IndexOf(opening_else);

                    while (index != -1)
                    {
                        // Each pass removes everything from an else tag through the first closing
                        // else tag in the string, tags included, then searches again until none
                        // remain.
                        var endIndex = retString.ToLower().IndexOf(closing_else) + closing_else.Length;
                        retString = retString.Remove(index, endIndex - index);

                        index = retString.ToLower().IndexOf(opening_else);
                    }
                }
                else
                {
                    retString = new Regex(opening_else, RegexOptions.IgnoreCase).Replace(retString, string.Empty);
                    retString = new Regex(closing_else, RegexOptions.IgnoreCase).Replace(retString, string.Empty);

                    var index = retString.ToLower().IndexOf(opening);

                    while (index != -1)
                    {
                        var endIndex = retString.ToLower().IndexOf(closing) + closing.Length;
                        retString = retString.Remove(index, endIndex - index);

                        index = retString.ToLower().IndexOf(opening);
                    }
                }
            }

            return retString;
        }
    }
}

using System.Text.RegularExpressions;

namespace Mobile.Validations
{
    /// <summary>
    /// Passes when the value's text matches the pattern; a null value does not match.
    /// </summary>
    public class IsRegexMatch<T> : IValidationRule<T>
    {
        private readonly string _pattern;

        public IsRegexMatch(string pattern, string validationMessage)
        {
            _pattern = pattern;
            ValidationMessage = validationMessage;
        }

        public string ValidationMessage { get; set; }

        public bool Check(T value)
        {
            return value != null && Regex.IsMatch(value.ToString(), _pattern);
        }
    }
}

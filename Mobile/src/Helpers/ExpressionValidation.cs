using System.Collections.Generic;

namespace Mobile.Helpers
{
    /// <summary>
    /// A rule already worked out by the caller: when IsValid is false, ErrorMessage is reported.
    /// </summary>
    public class ExpressionValidation
    {
        public bool IsValid { get; }
        public string ErrorMessage { get; }
        public IEnumerable<string> MemberNames { get; }

        public ExpressionValidation(bool isValid, string errorMessage, IEnumerable<string> memberNames = null)
        {
            IsValid = isValid;
            ErrorMessage = errorMessage;
            MemberNames = memberNames;
        }
    }
}
